// Stand-in for the third-party WPF editor pack (assembly VIBlendWPFEditors), which is not to be
// had here: the two editors the tax officer's pages place, with only the members they use.
using System;
using System.Globalization;
using System.Windows.Controls;

namespace VIBlend.WPF.Controls
{
	/// <summary>A TextBox holding a number: Value is the text read as a number (0 when it is none).</summary>
	public class NumberEditor : TextBox
	{
		public double Value
		{
			get { double v; return double.TryParse(Text, NumberStyles.Float, CultureInfo.CurrentCulture, out v) ? v : 0; }
			set { Text = value.ToString(CultureInfo.CurrentCulture); }
		}
	}

	/// <summary>A TextBox holding a date and time as "dd.MM.yyyy HH:mm".</summary>
	public class DateTimeEditor : TextBox
	{
		const string Format = "dd.MM.yyyy HH:mm";

		public DateTime Value
		{
			get { DateTime v; return DateTime.TryParseExact(Text, Format, CultureInfo.InvariantCulture, DateTimeStyles.None, out v) ? v : DateTime.MinValue; }
			set { Text = value.ToString(Format, CultureInfo.InvariantCulture); }
		}
	}
}
