namespace Ixritra.Service.Saasi {
    using System;
    using System.ServiceModel;
    using Ixritra.Service.Saasi.ClientInterface;
    
    /// <summary>
    /// Notification of errors transfering a file
    /// </summary>
    /// <param name="e">Exception thrown during the transfer</param>
    public delegate void FileTransferException(object sender, Exception e);

    /// <summary>
    /// Notification of file transfer progress
    /// </summary>
    public delegate void FileTransferProgress(object sender, int percentageTransferred, FileTransferStatus status);

    /// <summary>
    /// What is the state of the file transfer
    /// </summary>
    public enum FileTransferStatus
    {
        /// <summary>
        /// Transfer that is underway
        /// </summary>
        Transferring = 0,
        
        /// <summary>
        /// Transfer done
        /// </summary>
        Completed = 1,

        /// <summary>
        /// Checksum failure
        /// </summary>
        CRCFailure = 2,

        /// <summary>
        /// Transfer was given up before it completed. The members have explicit values, so keep
        /// this at 3 wherever a status is stored or compared as a number.
        /// </summary>
        Abandoned = 3,
    }
}
