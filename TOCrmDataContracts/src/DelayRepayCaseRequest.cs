/*
 * Bundles one case and one contact into a request, with a CreateTicket flag.
 */
namespace TOCrmDataContracts
{
    public class DelayRepayCaseRequest
    {
        public bool CreateTicket { get; set; }
        public DelayRepayCaseRequestCase Case { get; set; }
        public DelayRepayCaseRequestContact Contact { get; set; }
    }
}
