namespace Ixritra.Service.Saasi {
    using System;
    using System.ServiceModel;
    using Ixritra.Service.Saasi.ClientInterface;
    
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
