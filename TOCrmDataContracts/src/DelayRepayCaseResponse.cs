/*
 * Reports a case request's outcome: a Guid identifier, a reference string and a success flag.
 */
using System;

namespace TOCrmDataContracts
{
    public class DelayRepayCaseResponse
    {
        public Guid Id { get; set; }
        public string Reference { get; set; }
        public bool Success { get; set; }
    }
}
