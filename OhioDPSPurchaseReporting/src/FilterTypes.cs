/*
 * Selects which field bounds the report query: receipt number, ticket number or paid date.
 */
namespace OhioDPSPurchaseReporting
{
    public enum FilterTypes
    {
        Receipt,
        Ticket,
        Date
    }
}
