namespace Ixritra.Service.Saasi.ClientInterface {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Ixritra.Azure.ClientInterface")]
    public enum JobStatus {
        
        /// <remarks/>
        Created,
        
        /// <remarks/>
        Uploading,
        
        /// <remarks/>
        Queued,
        
        /// <remarks/>
        Running,
        
        /// <remarks/>
        Completed,
        
        /// <remarks/>
        Closed,
        
        /// <remarks/>
        Abandoned,
        
        /// <remarks/>
        Aborted,
        
        /// <remarks/>
        Failed,
        
        /// <remarks/>
        Lost,
        
        /// <remarks/>
        Active,
        
        /// <remarks/>
        Unknown,
    }
}
namespace Ixritra.Service.Saasi.ClientInterface {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ClientInterface.IClientInterface")]
    public interface IClientInterface {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientInterface/ServiceCredentials", ReplyAction="http://tempuri.org/IClientInterface/ServiceCredentialsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Ixritra.Service.Saasi.ClientInterface.ServiceCredentialsResponse ServiceCredentials(Ixritra.Service.Saasi.ClientInterface.ServiceCredentialsRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientInterface/StartUpload", ReplyAction="http://tempuri.org/IClientInterface/StartUploadResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Ixritra.Service.Saasi.ClientInterface.CUploadParameters StartUpload(Ixritra.Service.Saasi.ClientInterface.StartUploadArgs request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientInterface/UploadBlock", ReplyAction="http://tempuri.org/IClientInterface/UploadBlockResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Ixritra.Service.Saasi.ClientInterface.UploadBlockResponse UploadBlock(Ixritra.Service.Saasi.ClientInterface.UploadBlockArgs request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientInterface/CompleteUpload", ReplyAction="http://tempuri.org/IClientInterface/CompleteUploadResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Ixritra.Service.Saasi.ClientInterface.CompleteUploadResponse CompleteUpload(Ixritra.Service.Saasi.ClientInterface.CKey request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientInterface/AbandonUpload", ReplyAction="http://tempuri.org/IClientInterface/AbandonUploadResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Ixritra.Service.Saasi.ClientInterface.AbandonUploadResponse AbandonUpload(Ixritra.Service.Saasi.ClientInterface.CKey request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientInterface/StartDownload", ReplyAction="http://tempuri.org/IClientInterface/StartDownloadResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Ixritra.Service.Saasi.ClientInterface.CDownloadParameters StartDownload(Ixritra.Service.Saasi.ClientInterface.StartDownloadArgs request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientInterface/DownloadBlock", ReplyAction="http://tempuri.org/IClientInterface/DownloadBlockResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Ixritra.Service.Saasi.ClientInterface.DownloadStreamArgs DownloadBlock(Ixritra.Service.Saasi.ClientInterface.DownloadBlockArgs request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientInterface/CompletedDownload", ReplyAction="http://tempuri.org/IClientInterface/CompletedDownloadResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Ixritra.Service.Saasi.ClientInterface.CompletedDownloadResponse CompletedDownload(Ixritra.Service.Saasi.ClientInterface.CKey request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientInterface/GetDirectorySequence", ReplyAction="http://tempuri.org/IClientInterface/GetDirectorySequenceResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int GetDirectorySequence(string SessionId);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientInterface/GetDirectory", ReplyAction="http://tempuri.org/IClientInterface/GetDirectoryResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Ixritra.Service.Saasi.ClientInterface.GetDirectoryResponse GetDirectory(Ixritra.Service.Saasi.ClientInterface.GetDirectoryRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientInterface/DeleteObjects", ReplyAction="http://tempuri.org/IClientInterface/DeleteObjectsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Ixritra.Service.Saasi.ClientInterface.DeleteObjectsResponse DeleteObjects(Ixritra.Service.Saasi.ClientInterface.DeleteObjectsRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientInterface/ContainsObject", ReplyAction="http://tempuri.org/IClientInterface/ContainsObjectResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Ixritra.Service.Saasi.ClientInterface.ContainsObjectResponse ContainsObject(Ixritra.Service.Saasi.ClientInterface.ContainsObjectRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientInterface/GetObjectHash", ReplyAction="http://tempuri.org/IClientInterface/GetObjectHashResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Ixritra.Service.Saasi.ClientInterface.GetObjectHashResponse GetObjectHash(Ixritra.Service.Saasi.ClientInterface.GetObjectHashRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientInterface/GetProperties", ReplyAction="http://tempuri.org/IClientInterface/GetPropertiesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Ixritra.Service.Saasi.ClientInterface.GetPropertiesResponse GetProperties(Ixritra.Service.Saasi.ClientInterface.GetPropertiesRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientInterface/SetProperties", ReplyAction="http://tempuri.org/IClientInterface/SetPropertiesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Ixritra.Service.Saasi.ClientInterface.SetPropertiesResponse SetProperties(Ixritra.Service.Saasi.ClientInterface.SetPropertiesRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientInterface/DeleteProperties", ReplyAction="http://tempuri.org/IClientInterface/DeletePropertiesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Ixritra.Service.Saasi.ClientInterface.DeletePropertiesResponse DeleteProperties(Ixritra.Service.Saasi.ClientInterface.DeletePropertiesRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientInterface/IsJobValid", ReplyAction="http://tempuri.org/IClientInterface/IsJobValidResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Ixritra.Service.Saasi.ClientInterface.IsJobValidReturnValue IsJobValid(Ixritra.Service.Saasi.ClientInterface.IsJobValidArg request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientInterface/CreateJob", ReplyAction="http://tempuri.org/IClientInterface/CreateJobResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Ixritra.Service.Saasi.ClientInterface.CKey CreateJob(Ixritra.Service.Saasi.ClientInterface.JobCreateArg request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientInterface/CloseJob", ReplyAction="http://tempuri.org/IClientInterface/CloseJobResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Ixritra.Service.Saasi.ClientInterface.CBool CloseJob(Ixritra.Service.Saasi.ClientInterface.CKey request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientInterface/QueueJob", ReplyAction="http://tempuri.org/IClientInterface/QueueJobResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Ixritra.Service.Saasi.ClientInterface.QueueJobResponse QueueJob(Ixritra.Service.Saasi.ClientInterface.CTupleKeyGuid request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientInterface/AbortJob", ReplyAction="http://tempuri.org/IClientInterface/AbortJobResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Ixritra.Service.Saasi.ClientInterface.AbortJobResponse AbortJob(Ixritra.Service.Saasi.ClientInterface.CKey request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientInterface/GetJobStatus", ReplyAction="http://tempuri.org/IClientInterface/GetJobStatusResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Ixritra.Service.Saasi.ClientInterface.CEnumJobStatus GetJobStatus(Ixritra.Service.Saasi.ClientInterface.CKey request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientInterface/RequestJobEvents", ReplyAction="http://tempuri.org/IClientInterface/RequestJobEventsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Ixritra.Service.Saasi.ClientInterface.CListEventRecord RequestJobEvents(Ixritra.Service.Saasi.ClientInterface.CTupleKeyInt64 request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientInterface/GetJobFailedReason", ReplyAction="http://tempuri.org/IClientInterface/GetJobFailedReasonResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Ixritra.Service.Saasi.ClientInterface.CString GetJobFailedReason(Ixritra.Service.Saasi.ClientInterface.CKey request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientInterface/GetJobProperties", ReplyAction="http://tempuri.org/IClientInterface/GetJobPropertiesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Ixritra.Service.Saasi.ClientInterface.CDictionary GetJobProperties(Ixritra.Service.Saasi.ClientInterface.CKey request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientInterface/SetJobProperties", ReplyAction="http://tempuri.org/IClientInterface/SetJobPropertiesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Ixritra.Service.Saasi.ClientInterface.SetJobPropertiesResponse SetJobProperties(Ixritra.Service.Saasi.ClientInterface.JobPropertiesUpdateArg request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientInterface/DeleteJobProperties", ReplyAction="http://tempuri.org/IClientInterface/DeleteJobPropertiesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Ixritra.Service.Saasi.ClientInterface.DeleteJobPropertiesResponse DeleteJobProperties(Ixritra.Service.Saasi.ClientInterface.JobPropertiesDeleteArg request);
    }
}
