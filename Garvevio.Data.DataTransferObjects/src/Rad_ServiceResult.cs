namespace Garvevio.Data.DataTransferObjects
{
    /// <summary>
    /// This class was added to return errors from WCF service to BI .NET application
    /// </summary>
    public class Rad_ServiceResult
    {
        /// <summary>
        /// No DataContract attributes, so DataContractSerializer sends all public read/write
        /// properties by their property names.
        /// </summary>
        public bool IsError { get; set; }
        public int ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
        /// <summary>
        /// Response is a string, so any structured payload has to be encoded by the caller.
        /// </summary>
        public string Response { get; set; }
    }
}
