/*
 * Exception thrown by COCover when the printer reports a failure; besides the message it exposes
 * the raw result code, extended result code and device error text as public fields for callers to
 * branch on.
 */
using System;
using System.Runtime.Serialization;

namespace VELTEROService
{
    [Serializable]
    public class OPOSException : Exception
    {
        public int ResultCode;
        public int ResultCodeEx;
        public string ErrorString;


        public OPOSException() { }
        public OPOSException(string message) : base(message) { }
        public OPOSException(string message, int resCode, int ResCodeEx, string ErrorString) : base(message) 
        { 
            ResultCode = resCode;
            ResultCodeEx = ResCodeEx;
            this.ErrorString = ErrorString;
        }
        public OPOSException(string message, Exception inner) : base(message, inner) { }
        /// <summary>
        /// Deserialization constructor expected for a Serializable exception type.
        /// </summary>
        protected OPOSException(
          SerializationInfo info,
          StreamingContext context)
            : base(info, context) { }

    }
}
