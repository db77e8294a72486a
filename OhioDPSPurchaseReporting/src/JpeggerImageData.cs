namespace OhioDPSPurchaseReporting
{
    // JpeggerImageData
    //
    // One row of the camera device's export.csv: an image file
    // and the event it was taken at
    public class JpeggerImageData
    {
        public string Filename { get; set; }
        public string Event_Code { get; set; }
        public string Tare_Seq_Nbr { get; set; }
        public string Payment_Ty { get; set; }
        public string Payment_Type { get; set; }
    }
}
