namespace TellaLin.Dao.Mails
{
    /// <summary>
    /// Any Object that canbe send by mail with a specific content
    /// </summary>
    public interface IMailAttachement
    {
        /// <summary>
        /// name of the file for download in the web browser or email attachment name
        /// </summary>
        string FileName { get; set; }
        
        /// <summary>
        /// Binary content of the file
        /// </summary>
        byte[] Content { get; set; }
        
        /// <summary>
        /// Mime type so that download or preview functions can be applied correctly
        /// </summary>
        string MimeType { get; set; }
    }
}
