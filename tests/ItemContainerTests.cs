using OPOS;
using Xunit;

public class ItemContainerTests
{
    [Fact]
    public void RecordComesBackThroughItsTypeAndAsMethod()
    {
        var ic = new item_container(item_container.ITEM_TYPE.PrintRecItem,
            new item_container.PrintRecItem("Хлеб", 10m, 2000, 1, 5m, "шт"));
        Assert.Equal(item_container.ITEM_TYPE.PrintRecItem, ic.Get_Type());
        Assert.Equal(2000, ic.As_PrintRecItem().Quantity);
        Assert.Throws<System.InvalidCastException>(() => ic.As_PrintRecCash());
    }
}
