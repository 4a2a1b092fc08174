using System;

namespace Flobbster.Windows.Forms
{
	///<summary>
	///Provide data for PropertySpecValueHandler event
	///</summary>
	public class PropertySpecEventArgs : EventArgs
	{
		//property fields
		private PropertySpec property;
		/// <summary>
		/// Held as object, so callers cast it to the property's own type.
		/// </summary>
		private object val;

		///<summary>
		///constructor
		///</summary>
		public PropertySpecEventArgs( PropertySpec property, object val )
		{
			this.property = property;
			this.val = val;
		}
		
		///<summary>
		///PropertySpec object that the value is from
		///</summary>
		public PropertySpec Property
		{
			get { return property; }
		}

		///<summary>
		///Item value
		///</summary>
		public object Value
		{
			// The setter lets a handler replace the value it was given, so whoever raised the
			// event must read Value back after handlers return.
			set { this.val = value; }
			get { return val; }
		}
	}
}
