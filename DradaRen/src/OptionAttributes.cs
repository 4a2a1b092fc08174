using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Globalization;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace DradaRen
{
    /// <summary>
    /// The node text of a property grid page in the options tree (a Strings key).
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class OptionNameAttribute : Attribute
    {
        public readonly string Name;

        public OptionNameAttribute(string key)
        {
            Name = Strings.ResourceManager.GetString(key);
        }
    }

    /// <summary>
    /// Category, description and display name of a grid property, looked up in Strings by key.
    /// </summary>
    class LocCategoryAttribute : CategoryAttribute
    {
        public LocCategoryAttribute(string key) : base(Strings.ResourceManager.GetString(key)) { }
    }

    class LocDescriptionAttribute : DescriptionAttribute
    {
        public LocDescriptionAttribute(string key) : base(Strings.ResourceManager.GetString(key)) { }
    }

    class LocDisplayNameAttribute : DisplayNameAttribute
    {
        public LocDisplayNameAttribute(string key) : base(Strings.ResourceManager.GetString(key)) { }
    }

    /// <summary>
    /// The texts BooleanTypeConverter shows for true and false (Strings keys; yes/no by default).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    class BooleanAttribute : Attribute
    {
        public readonly string Yes, No;

        public BooleanAttribute() : this("IDS_YES", "IDS_NO") { }

        public BooleanAttribute(string yes, string no)
        {
            Yes = Strings.ResourceManager.GetString(yes);
            No = Strings.ResourceManager.GetString(no);
        }
    }

    /// <summary>
    /// The bits FlagsControlEditor offers: pairs of a bit mask and the Strings key of its name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    class FlagsAttribute : Attribute
    {
        public readonly object[] Flags;

        public FlagsAttribute(params object[] flags)
        {
            Flags = flags;
        }
    }

    class BooleanTypeConverter : BooleanConverter
    {
        static BooleanAttribute Texts(ITypeDescriptorContext context)
        {
            BooleanAttribute texts = context == null || context.PropertyDescriptor == null ? null
                : (BooleanAttribute)context.PropertyDescriptor.Attributes[typeof(BooleanAttribute)];
            return texts != null ? texts : new BooleanAttribute();
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (value is bool && destinationType == typeof(string))
                return (bool)value ? Texts(context).Yes : Texts(context).No;
            return base.ConvertTo(context, culture, value, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            BooleanAttribute texts = Texts(context);
            if (texts.Yes.Equals(value) || texts.No.Equals(value))
                return texts.Yes.Equals(value);
            return base.ConvertFrom(context, culture, value);
        }
    }

    /// <summary>
    /// Shows an int as 0x-prefixed hex; Int32Converter reads such text back.
    /// </summary>
    class Int32HexTypeConverter : Int32Converter
    {
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (value is int && destinationType == typeof(string))
                return "0x" + ((int)value).ToString("X8");
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }

    /// <summary>
    /// Drops down a list of the property's Flags to tick; bits the list does not name are kept.
    /// </summary>
    class FlagsControlEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            object[] flags = ((FlagsAttribute)context.PropertyDescriptor.Attributes[typeof(FlagsAttribute)]).Flags;
            int result = (int)value;
            CheckedListBox list = new CheckedListBox();
            list.CheckOnClick = true;
            for (int i = 0; i < flags.Length; i += 2)
                list.Items.Add(Strings.ResourceManager.GetString((string)flags[i + 1]), (result & (int)flags[i]) != 0);
            list.Height = list.ItemHeight * (list.Items.Count + 1);
            ((IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService))).DropDownControl(list);
            for (int i = 0; i < flags.Length; i += 2)
                result = list.GetItemChecked(i / 2) ? result | (int)flags[i] : result & ~(int)flags[i];
            return result;
        }
    }
}
