namespace Ixritra.Service.Saasi.ClientInterface {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
    public class ClientInterfaceClient : System.ServiceModel.ClientBase<IClientInterface>, IClientInterface {
        
        public ClientInterfaceClient() {
        }

        public ClientInterfaceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ClientInterfaceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ClientInterfaceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ClientInterfaceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ServiceCredentialsResponse IClientInterface.ServiceCredentials(ServiceCredentialsRequest request) {
            return base.Channel.ServiceCredentials(request);
        }
        
        public ArrayOfKeyValueOfguidstringKeyValueOfguidstring[] ServiceCredentials() {
            ServiceCredentialsRequest inValue = new ServiceCredentialsRequest();
            ServiceCredentialsResponse retVal = ((IClientInterface)(this)).ServiceCredentials(inValue);
            return retVal.ServiceCredentialsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CUploadParameters IClientInterface.StartUpload(StartUploadArgs request) {
            return base.Channel.StartUpload(request);
        }
        
        public UploadParameters StartUpload(long dataLengthInBytes, string hash, string jobId, string objectId, string sessionId) {
            StartUploadArgs inValue = new StartUploadArgs();
            inValue.dataLengthInBytes = dataLengthInBytes;
            inValue.hash = hash;
            inValue.jobId = jobId;
            inValue.objectId = objectId;
            inValue.sessionId = sessionId;
            CUploadParameters retVal = ((IClientInterface)(this)).StartUpload(inValue);
            return retVal.CUploadParametersValue;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UploadBlockResponse IClientInterface.UploadBlock(UploadBlockArgs request) {
            return base.Channel.UploadBlock(request);
        }
        
        public void UploadBlock(int blockCompressor, Key uploadId, byte[] blockData, ArrayOfKeyValueOfintintKeyValueOfintint[] blocks) {
            UploadBlockArgs inValue = new UploadBlockArgs();
            inValue.blockCompressor = blockCompressor;
            inValue.uploadId = uploadId;
            inValue.blockData = blockData;
            inValue.blocks = blocks;
            ((IClientInterface)(this)).UploadBlock(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CompleteUploadResponse IClientInterface.CompleteUpload(CKey request) {
            return base.Channel.CompleteUpload(request);
        }
        
        public void CompleteUpload(Key CKeyValue) {
            CKey inValue = new CKey();
            inValue.CKeyValue = CKeyValue;
            ((IClientInterface)(this)).CompleteUpload(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AbandonUploadResponse IClientInterface.AbandonUpload(CKey request) {
            return base.Channel.AbandonUpload(request);
        }
        
        public void AbandonUpload(Key CKeyValue) {
            CKey inValue = new CKey();
            inValue.CKeyValue = CKeyValue;
            ((IClientInterface)(this)).AbandonUpload(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CDownloadParameters IClientInterface.StartDownload(StartDownloadArgs request) {
            return base.Channel.StartDownload(request);
        }
        
        public DownloadParameters StartDownload(string hash, string objectId, string sessionId) {
            StartDownloadArgs inValue = new StartDownloadArgs();
            inValue.hash = hash;
            inValue.objectId = objectId;
            inValue.sessionId = sessionId;
            CDownloadParameters retVal = ((IClientInterface)(this)).StartDownload(inValue);
            return retVal.CDownloadParametersValue;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DownloadStreamArgs IClientInterface.DownloadBlock(DownloadBlockArgs request) {
            return base.Channel.DownloadBlock(request);
        }
        
        public byte[] DownloadBlock(int blockCompressor, int blockId, Key downloadId, out ArrayOfKeyValueOfintintKeyValueOfintint[] blocks) {
            DownloadBlockArgs inValue = new DownloadBlockArgs();
            inValue.blockCompressor = blockCompressor;
            inValue.blockId = blockId;
            inValue.downloadId = downloadId;
            DownloadStreamArgs retVal = ((IClientInterface)(this)).DownloadBlock(inValue);
            blocks = retVal.blocks;
            return retVal.blockData;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CompletedDownloadResponse IClientInterface.CompletedDownload(CKey request) {
            return base.Channel.CompletedDownload(request);
        }
        
        public void CompletedDownload(Key CKeyValue) {
            CKey inValue = new CKey();
            inValue.CKeyValue = CKeyValue;
            ((IClientInterface)(this)).CompletedDownload(inValue);
        }
        
        public int GetDirectorySequence(string SessionId) {
            return base.Channel.GetDirectorySequence(SessionId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDirectoryResponse IClientInterface.GetDirectory(GetDirectoryRequest request) {
            return base.Channel.GetDirectory(request);
        }
        
        public ArrayOfKeyValueOfguidstringKeyValueOfguidstring[] GetDirectory(string SessionId) {
            GetDirectoryRequest inValue = new GetDirectoryRequest();
            inValue.SessionId = SessionId;
            GetDirectoryResponse retVal = ((IClientInterface)(this)).GetDirectory(inValue);
            return retVal.GetDirectoryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteObjectsResponse IClientInterface.DeleteObjects(DeleteObjectsRequest request) {
            return base.Channel.DeleteObjects(request);
        }
        
        public void DeleteObjects(string SessionId, string[] objectId) {
            DeleteObjectsRequest inValue = new DeleteObjectsRequest();
            inValue.SessionId = SessionId;
            inValue.objectId = objectId;
            ((IClientInterface)(this)).DeleteObjects(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ContainsObjectResponse IClientInterface.ContainsObject(ContainsObjectRequest request) {
            return base.Channel.ContainsObject(request);
        }
        
        public bool ContainsObject(string SessionId, string objectId, string hash) {
            ContainsObjectRequest inValue = new ContainsObjectRequest();
            inValue.SessionId = SessionId;
            inValue.objectId = objectId;
            inValue.hash = hash;
            ContainsObjectResponse retVal = ((IClientInterface)(this)).ContainsObject(inValue);
            return retVal.ContainsObjectResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetObjectHashResponse IClientInterface.GetObjectHash(GetObjectHashRequest request) {
            return base.Channel.GetObjectHash(request);
        }
        
        public string GetObjectHash(string SessionId, string objectId) {
            GetObjectHashRequest inValue = new GetObjectHashRequest();
            inValue.SessionId = SessionId;
            inValue.objectId = objectId;
            GetObjectHashResponse retVal = ((IClientInterface)(this)).GetObjectHash(inValue);
            return retVal.GetObjectHashResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPropertiesResponse IClientInterface.GetProperties(GetPropertiesRequest request) {
            return base.Channel.GetProperties(request);
        }
        
        public ArrayOfKeyValueOfstringstringKeyValueOfstringstring[] GetProperties(string SessionId) {
            GetPropertiesRequest inValue = new GetPropertiesRequest();
            inValue.SessionId = SessionId;
            GetPropertiesResponse retVal = ((IClientInterface)(this)).GetProperties(inValue);
            return retVal.GetPropertiesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetPropertiesResponse IClientInterface.SetProperties(SetPropertiesRequest request) {
            return base.Channel.SetProperties(request);
        }
        
        public void SetProperties(string SessionId, ArrayOfKeyValueOfstringstringKeyValueOfstringstring[] properties) {
            SetPropertiesRequest inValue = new SetPropertiesRequest();
            inValue.SessionId = SessionId;
            inValue.properties = properties;
            ((IClientInterface)(this)).SetProperties(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeletePropertiesResponse IClientInterface.DeleteProperties(DeletePropertiesRequest request) {
            return base.Channel.DeleteProperties(request);
        }
        
        public void DeleteProperties(string SessionId, string[] properties) {
            DeletePropertiesRequest inValue = new DeletePropertiesRequest();
            inValue.SessionId = SessionId;
            inValue.properties = properties;
            ((IClientInterface)(this)).DeleteProperties(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IsJobValidReturnValue IClientInterface.IsJobValid(IsJobValidArg request) {
            return base.Channel.IsJobValid(request);
        }
        
        public bool IsJobValid(string JobType, ArrayOfKeyValueOfstringstringKeyValueOfstringstring[] Properties, out string ErrorMessage) {
            IsJobValidArg inValue = new IsJobValidArg();
            inValue.JobType = JobType;
            inValue.Properties = Properties;
            IsJobValidReturnValue retVal = ((IClientInterface)(this)).IsJobValid(inValue);
            ErrorMessage = retVal.ErrorMessage;
            return retVal.IsValid;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CKey IClientInterface.CreateJob(JobCreateArg request) {
            return base.Channel.CreateJob(request);
        }
        
        public Key CreateJob(string IxritraId, string JobType, string SessionId, ArrayOfKeyValueOfstringstringKeyValueOfstringstring[] Properties) {
            JobCreateArg inValue = new JobCreateArg();
            inValue.IxritraId = IxritraId;
            inValue.JobType = JobType;
            inValue.SessionId = SessionId;
            inValue.Properties = Properties;
            CKey retVal = ((IClientInterface)(this)).CreateJob(inValue);
            return retVal.CKeyValue;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CBool IClientInterface.CloseJob(CKey request) {
            return base.Channel.CloseJob(request);
        }
        
        public bool CloseJob(Key CKeyValue) {
            CKey inValue = new CKey();
            inValue.CKeyValue = CKeyValue;
            CBool retVal = ((IClientInterface)(this)).CloseJob(inValue);
            return retVal.BoolValue;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueueJobResponse IClientInterface.QueueJob(CTupleKeyGuid request) {
            return base.Channel.QueueJob(request);
        }
        
        public void QueueJob(string CtkgGuid, Key CtkgKey) {
            CTupleKeyGuid inValue = new CTupleKeyGuid();
            inValue.CtkgGuid = CtkgGuid;
            inValue.CtkgKey = CtkgKey;
            ((IClientInterface)(this)).QueueJob(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AbortJobResponse IClientInterface.AbortJob(CKey request) {
            return base.Channel.AbortJob(request);
        }
        
        public void AbortJob(Key CKeyValue) {
            CKey inValue = new CKey();
            inValue.CKeyValue = CKeyValue;
            ((IClientInterface)(this)).AbortJob(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CEnumJobStatus IClientInterface.GetJobStatus(CKey request) {
            return base.Channel.GetJobStatus(request);
        }
        
        public JobStatus GetJobStatus(Key CKeyValue) {
            CKey inValue = new CKey();
            inValue.CKeyValue = CKeyValue;
            CEnumJobStatus retVal = ((IClientInterface)(this)).GetJobStatus(inValue);
            return retVal.JobStatusValue;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CListEventRecord IClientInterface.RequestJobEvents(CTupleKeyInt64 request) {
            return base.Channel.RequestJobEvents(request);
        }
        
        public EventRecord[] RequestJobEvents(long Ctki64Int64, Key Ctki64Key) {
            CTupleKeyInt64 inValue = new CTupleKeyInt64();
            inValue.Ctki64Int64 = Ctki64Int64;
            inValue.Ctki64Key = Ctki64Key;
            CListEventRecord retVal = ((IClientInterface)(this)).RequestJobEvents(inValue);
            return retVal.ListEventRecordValue;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CString IClientInterface.GetJobFailedReason(CKey request) {
            return base.Channel.GetJobFailedReason(request);
        }
        
        public string GetJobFailedReason(Key CKeyValue) {
            CKey inValue = new CKey();
            inValue.CKeyValue = CKeyValue;
            CString retVal = ((IClientInterface)(this)).GetJobFailedReason(inValue);
            return retVal.StringValue;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CDictionary IClientInterface.GetJobProperties(CKey request) {
            return base.Channel.GetJobProperties(request);
        }
        
        public ArrayOfKeyValueOfstringstringKeyValueOfstringstring[] GetJobProperties(Key CKeyValue) {
            CKey inValue = new CKey();
            inValue.CKeyValue = CKeyValue;
            CDictionary retVal = ((IClientInterface)(this)).GetJobProperties(inValue);
            return retVal.DictionaryValue;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetJobPropertiesResponse IClientInterface.SetJobProperties(JobPropertiesUpdateArg request) {
            return base.Channel.SetJobProperties(request);
        }
        
        public void SetJobProperties(Key JobKey, ArrayOfKeyValueOfstringstringKeyValueOfstringstring[] Properties) {
            JobPropertiesUpdateArg inValue = new JobPropertiesUpdateArg();
            inValue.JobKey = JobKey;
            inValue.Properties = Properties;
            ((IClientInterface)(this)).SetJobProperties(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteJobPropertiesResponse IClientInterface.DeleteJobProperties(JobPropertiesDeleteArg request) {
            return base.Channel.DeleteJobProperties(request);
        }
        
        public void DeleteJobProperties(Key JobKey, string[] Properties) {
            JobPropertiesDeleteArg inValue = new JobPropertiesDeleteArg();
            inValue.JobKey = JobKey;
            inValue.Properties = Properties;
            ((IClientInterface)(this)).DeleteJobProperties(inValue);
        }
    }
}
