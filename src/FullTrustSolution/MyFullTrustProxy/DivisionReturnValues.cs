using System;

namespace MyFullTrustProxy
{
    // Simple custom serializable data structure that defines the return values for
    // the division operation.
	[Serializable]
    public class DivisionReturnValues
    {
        /// <summary>
        /// Members must stay serializable, or instances of this class can't be serialized.
        /// </summary>
        public int Quotient { get; set; }

        public int Remainder { get; set; }
    }
}
