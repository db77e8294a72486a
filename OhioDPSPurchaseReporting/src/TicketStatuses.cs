namespace OhioDPSPurchaseReporting
{
    /// <summary>
    /// Values of TicketHead.TicketStatus. Closed tickets that are moved to history are the ones
    /// reported.
    /// </summary>
    public enum TicketStatuses : byte
    {
        History = 2
    }
}
