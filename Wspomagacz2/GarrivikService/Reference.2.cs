#pragma warning disable 1591

namespace Wspomagacz2.GarrivikService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tournament-service.example/")]
    public class AddCommentRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string password;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int tourId;

        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int round;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string comment;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public bool addDate;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public bool atEnd;
        
        public AddCommentRequestBody() {
        }
        
        public AddCommentRequestBody(string password, int tourId, int round, string comment, bool addDate, bool atEnd) {
            this.password = password;
            this.tourId = tourId;
            this.round = round;
            this.comment = comment;
            this.addDate = addDate;
            this.atEnd = atEnd;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tournament-service.example/")]
    public class GetCommentRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string password;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int tourId;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int round;
        
        public GetCommentRequestBody() {
        }
        
        public GetCommentRequestBody(string password, int tourId, int round) {
            this.password = password;
            this.tourId = tourId;
            this.round = round;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tournament-service.example/")]
    public class SetCommentRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string password;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int tourId;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int round;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string comment;
        
        public SetCommentRequestBody() {
        }
        
        public SetCommentRequestBody(string password, int tourId, int round, string comment) {
            this.password = password;
            this.tourId = tourId;
            this.round = round;
            this.comment = comment;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tournament-service.example/")]
    public class AddPhotoRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string password;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int tourId;

        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int round;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string base64Photo;

        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public int width;

        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public int height;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string subtitle;
        
        public AddPhotoRequestBody() {
        }
        
        public AddPhotoRequestBody(string password, int tourId, int round, string base64Photo, int width, int height, string subtitle) {
            this.password = password;
            this.tourId = tourId;
            this.round = round;
            this.base64Photo = base64Photo;
            this.width = width;
            this.height = height;
            this.subtitle = subtitle;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GarrivikServiceSoapClient : System.ServiceModel.ClientBase<GarrivikServiceSoap>, GarrivikServiceSoap {
        
        public GarrivikServiceSoapClient() {
        }
        
        public GarrivikServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public GarrivikServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public GarrivikServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public GarrivikServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        UploadFileResponse Wspomagacz2.GarrivikService.GarrivikServiceSoap.UploadFile(UploadFileRequest request)
        {
            return base.Channel.UploadFile(request);
        }
        
        public string UploadFile(string password, int tourId, int round, string fileType, string fileContent) {
            UploadFileRequest inValue = new UploadFileRequest();
            inValue.Body = new UploadFileRequestBody();
            inValue.Body.password = password;
            inValue.Body.tourId = tourId;
            inValue.Body.round = round;
            inValue.Body.fileType = fileType;
            inValue.Body.fileContent = fileContent;
            UploadFileResponse retVal = ((Wspomagacz2.GarrivikService.GarrivikServiceSoap)(this)).UploadFile(inValue);
            return retVal.Body.UploadFileResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetTourInfoResponse Wspomagacz2.GarrivikService.GarrivikServiceSoap.GetTourInfo(GetTourInfoRequest request) {
            return base.Channel.GetTourInfo(request);
        }
        
        public string GetTourInfo(string password, int tourId) {
            GetTourInfoRequest inValue = new GetTourInfoRequest();
            inValue.Body = new GetTourInfoRequestBody();
            inValue.Body.password = password;
            inValue.Body.tourId = tourId;
            GetTourInfoResponse retVal = ((Wspomagacz2.GarrivikService.GarrivikServiceSoap)(this)).GetTourInfo(inValue);
            return retVal.Body.GetTourInfoResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        AddCommentResponse Wspomagacz2.GarrivikService.GarrivikServiceSoap.AddComment(AddCommentRequest request) {
            return base.Channel.AddComment(request);
        }
        
        public string AddComment(string password, int tourId, int round, string comment, bool addDate, bool atEnd) {
            AddCommentRequest inValue = new AddCommentRequest();
            inValue.Body = new AddCommentRequestBody();
            inValue.Body.password = password;
            inValue.Body.tourId = tourId;
            inValue.Body.round = round;
            inValue.Body.comment = comment;
            inValue.Body.addDate = addDate;
            inValue.Body.atEnd = atEnd;
            AddCommentResponse retVal = ((Wspomagacz2.GarrivikService.GarrivikServiceSoap)(this)).AddComment(inValue);
            return retVal.Body.AddCommentResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCommentResponse Wspomagacz2.GarrivikService.GarrivikServiceSoap.GetComment(GetCommentRequest request) {
            return base.Channel.GetComment(request);
        }
        
        public string GetComment(string password, int tourId, int round) {
            GetCommentRequest inValue = new GetCommentRequest();
            inValue.Body = new GetCommentRequestBody();
            inValue.Body.password = password;
            inValue.Body.tourId = tourId;
            inValue.Body.round = round;
            GetCommentResponse retVal = ((Wspomagacz2.GarrivikService.GarrivikServiceSoap)(this)).GetComment(inValue);
            return retVal.Body.GetCommentResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        SetCommentResponse Wspomagacz2.GarrivikService.GarrivikServiceSoap.SetComment(SetCommentRequest request) {
            return base.Channel.SetComment(request);
        }
        
        public string SetComment(string password, int tourId, int round, string comment) {
            SetCommentRequest inValue = new SetCommentRequest();
            inValue.Body = new SetCommentRequestBody();
            inValue.Body.password = password;
            inValue.Body.tourId = tourId;
            inValue.Body.round = round;
            inValue.Body.comment = comment;
            SetCommentResponse retVal = ((Wspomagacz2.GarrivikService.GarrivikServiceSoap)(this)).SetComment(inValue);
            return retVal.Body.SetCommentResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        AddPhotoResponse Wspomagacz2.GarrivikService.GarrivikServiceSoap.AddPhoto(AddPhotoRequest request) {
            return base.Channel.AddPhoto(request);
        }
        
        public string AddPhoto(string password, int tourId, int round, string base64Photo, int width, int height, string subtitle) {
            AddPhotoRequest inValue = new AddPhotoRequest();
            inValue.Body = new AddPhotoRequestBody();
            inValue.Body.password = password;
            inValue.Body.tourId = tourId;
            inValue.Body.round = round;
            inValue.Body.base64Photo = base64Photo;
            inValue.Body.width = width;
            inValue.Body.height = height;
            inValue.Body.subtitle = subtitle;
            AddPhotoResponse retVal = ((Wspomagacz2.GarrivikService.GarrivikServiceSoap)(this)).AddPhoto(inValue);
            return retVal.Body.AddPhotoResult;
        }
    }
}
#pragma warning restore 1591
