// Stand-in for the missing MaterialsManagement product: the codes of requisition line items. Each is stored
// as its one-letter code; the library names some states twice (Canceled and Cancelled, Receive and
// Received), and the two names share one code.
namespace Welririx.Inventory.MaterialsManagement
{
    public enum RequisitionStatus
    {
        UnInitiated = 'U',
        New = 'N',
        Ready = 'Y',
        Ordered = 'O',
        Backordered = 'B',
        Partial = 'P',
        Received = 'R', Receive = 'R',
        Canceled = 'X', Cancelled = 'X'
    }

    public enum RequisitionRequestType
    {
        Purchase = 'P',
        StockTransfer = 'T'
    }

    public enum RequisitionItemType
    {
        Part = 'P'
    }
}
