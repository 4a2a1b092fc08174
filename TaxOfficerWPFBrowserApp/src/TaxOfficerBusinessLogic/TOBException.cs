/*
 * Exception type for the business logic with the usual message and inner-exception constructors;
 * the protected constructor restores [Serializable] instances from SerializationInfo.
 */
using System;
using System.Runtime.Serialization;

namespace TaxOfficerBusinessLogic
{
	[Serializable]
    public class TOBException : System.Exception
    {
		public TOBException() { }

		public TOBException(string message) : base(message) { }

		public TOBException(string message, Exception inner) : base(message, inner) { }

		protected TOBException(SerializationInfo info, StreamingContext context) 
            : base (info, context)
        {
                
        }
    }
}
