using System;
using System.Globalization;
using System.IO;
using System.Xml.Serialization;

namespace DradaRen
{
    /// <summary>
    /// The description of a DirectIO command as the printer gives it for POS_RI_COMMAND_DESC: the
    /// command code and its parameters, kept as XmlSerializer text.
    /// </summary>
    public class DirectIOCmd
    {
        public int Cmd;
        public ItemBase[] Items;

        static readonly XmlSerializer serializer = new XmlSerializer(typeof(DirectIOCmd));

        public static DirectIOCmd Deserialize(string text)
        {
            return (DirectIOCmd)serializer.Deserialize(new StringReader(text));
        }

        public string Serialize()
        {
            StringWriter writer = new StringWriter();
            serializer.Serialize(writer, this);
            return writer.ToString();
        }
    }

    /// <summary>
    /// A parameter of a DirectIO command, sent with POS_RI_SET_ADD_PARAM and its Flag.
    /// </summary>
    [XmlInclude(typeof(ItemString))]
    public class ItemBase
    {
        public object Value;
        [XmlAttribute]
        public int Flag;

        /// <summary>
        /// The text sent to the printer: a bool as 1/0, a date as ddMMyyyyHHmm, other values as
        /// invariant text.
        /// </summary>
        public override string ToString()
        {
            if (Value is bool)
                return (bool)Value ? "1" : "0";
            if (Value is DateTime)
                return ((DateTime)Value).ToString("ddMMyyyyHHmm", CultureInfo.InvariantCulture);
            return Convert.ToString(Value, CultureInfo.InvariantCulture);
        }
    }

    public class ItemString : ItemBase
    {
        [XmlAttribute]
        public int MaxLength;
    }

    /// <summary>
    /// An entry of the printer's command list (POS_RI_COMMAND_LIST).
    /// </summary>
    public class CmdInfo
    {
        public int Code;

        static readonly XmlSerializer serializer = new XmlSerializer(typeof(CmdInfo[]));

        public static CmdInfo[] GetCommands(string text)
        {
            return (CmdInfo[])serializer.Deserialize(new StringReader(text));
        }

        public static string Serialize(CmdInfo[] list)
        {
            StringWriter writer = new StringWriter();
            serializer.Serialize(writer, list);
            return writer.ToString();
        }
    }
}
