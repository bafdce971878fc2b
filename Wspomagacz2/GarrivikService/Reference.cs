#pragma warning disable 1591

namespace Wspomagacz2.GarrivikService {
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://garrivik.org.pl/", ConfigurationName="GarrivikService.GarrivikServiceSoap")]
    public interface GarrivikServiceSoap {
        [System.ServiceModel.OperationContractAttribute(Action="http://garrivik.org.pl/UploadFile", ReplyAction="*")]
        Wspomagacz2.GarrivikService.UploadFileResponse UploadFile(Wspomagacz2.GarrivikService.UploadFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://garrivik.org.pl/GetTourInfo", ReplyAction="*")]
        Wspomagacz2.GarrivikService.GetTourInfoResponse GetTourInfo(Wspomagacz2.GarrivikService.GetTourInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://garrivik.org.pl/AddComment", ReplyAction="*")]
        Wspomagacz2.GarrivikService.AddCommentResponse AddComment(Wspomagacz2.GarrivikService.AddCommentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://garrivik.org.pl/GetComment", ReplyAction="*")]
        Wspomagacz2.GarrivikService.GetCommentResponse GetComment(Wspomagacz2.GarrivikService.GetCommentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://garrivik.org.pl/SetComment", ReplyAction="*")]
        Wspomagacz2.GarrivikService.SetCommentResponse SetComment(Wspomagacz2.GarrivikService.SetCommentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://garrivik.org.pl/AddPhoto", ReplyAction="*")]
        Wspomagacz2.GarrivikService.AddPhotoResponse AddPhoto(Wspomagacz2.GarrivikService.AddPhotoRequest request);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://garrivik.org.pl/")]
    public partial class UploadFileRequestBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string password;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int tourId;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int round;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string fileType;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string fileContent;
        
        public UploadFileRequestBody() {
        }
        
        public UploadFileRequestBody(string password, int tourId, int round, string fileType, string fileContent) {
            this.password = password;
            this.tourId = tourId;
            this.round = round;
            this.fileType = fileType;
            this.fileContent = fileContent;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UploadFileRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UploadFile", Namespace="http://garrivik.org.pl/", Order=0)]
        public Wspomagacz2.GarrivikService.UploadFileRequestBody Body;
        
        public UploadFileRequest() {
        }
        
        public UploadFileRequest(Wspomagacz2.GarrivikService.UploadFileRequestBody Body) {
            this.Body = Body;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UploadFileResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UploadFileResponse", Namespace="http://garrivik.org.pl/", Order=0)]
        public Wspomagacz2.GarrivikService.UploadFileResponseBody Body;
        
        public UploadFileResponse() {
        }
        
        public UploadFileResponse(Wspomagacz2.GarrivikService.UploadFileResponseBody Body) {
            this.Body = Body;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://garrivik.org.pl/")]
    public partial class UploadFileResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string UploadFileResult;
        
        public UploadFileResponseBody() {
        }
        
        public UploadFileResponseBody(string UploadFileResult) {
            this.UploadFileResult = UploadFileResult;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetTourInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetTourInfo", Namespace="http://garrivik.org.pl/", Order=0)]
        public Wspomagacz2.GarrivikService.GetTourInfoRequestBody Body;
        
        public GetTourInfoRequest() {
        }
        
        public GetTourInfoRequest(Wspomagacz2.GarrivikService.GetTourInfoRequestBody Body) {
            this.Body = Body;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://garrivik.org.pl/")]
    public partial class GetTourInfoRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string password;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int tourId;
        
        public GetTourInfoRequestBody() {
        }
        
        public GetTourInfoRequestBody(string password, int tourId) {
            this.password = password;
            this.tourId = tourId;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetTourInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetTourInfoResponse", Namespace="http://garrivik.org.pl/", Order=0)]
        public Wspomagacz2.GarrivikService.GetTourInfoResponseBody Body;
        
        public GetTourInfoResponse() {
        }
        
        public GetTourInfoResponse(Wspomagacz2.GarrivikService.GetTourInfoResponseBody Body) {
            this.Body = Body;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://garrivik.org.pl/")]
    public partial class GetTourInfoResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetTourInfoResult;
        
        public GetTourInfoResponseBody() {
        }
        
        public GetTourInfoResponseBody(string GetTourInfoResult) {
            this.GetTourInfoResult = GetTourInfoResult;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AddCommentRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AddComment", Namespace="http://garrivik.org.pl/", Order=0)]
        public Wspomagacz2.GarrivikService.AddCommentRequestBody Body;
        
        public AddCommentRequest() {
        }
        
        public AddCommentRequest(Wspomagacz2.GarrivikService.AddCommentRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://garrivik.org.pl/")]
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
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AddCommentResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AddCommentResponse", Namespace="http://garrivik.org.pl/", Order=0)]
        public Wspomagacz2.GarrivikService.AddCommentResponseBody Body;
        
        public AddCommentResponse() {
        }
        
        public AddCommentResponse(Wspomagacz2.GarrivikService.AddCommentResponseBody Body) {
            this.Body = Body;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://garrivik.org.pl/")]
    public partial class AddCommentResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string AddCommentResult;
        
        public AddCommentResponseBody() {
        }
        
        public AddCommentResponseBody(string AddCommentResult) {
            this.AddCommentResult = AddCommentResult;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetCommentRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetComment", Namespace="http://garrivik.org.pl/", Order=0)]
        public Wspomagacz2.GarrivikService.GetCommentRequestBody Body;
        
        public GetCommentRequest() {
        }
        
        public GetCommentRequest(Wspomagacz2.GarrivikService.GetCommentRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://garrivik.org.pl/")]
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
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetCommentResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetCommentResponse", Namespace="http://garrivik.org.pl/", Order=0)]
        public Wspomagacz2.GarrivikService.GetCommentResponseBody Body;
        
        public GetCommentResponse() {
        }
        
        public GetCommentResponse(Wspomagacz2.GarrivikService.GetCommentResponseBody Body) {
            this.Body = Body;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://garrivik.org.pl/")]
    public partial class GetCommentResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetCommentResult;
        
        public GetCommentResponseBody() {
        }
        
        public GetCommentResponseBody(string GetCommentResult) {
            this.GetCommentResult = GetCommentResult;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetCommentRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetComment", Namespace="http://garrivik.org.pl/", Order=0)]
        public Wspomagacz2.GarrivikService.SetCommentRequestBody Body;
        
        public SetCommentRequest() {
        }
        
        public SetCommentRequest(Wspomagacz2.GarrivikService.SetCommentRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://garrivik.org.pl/")]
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
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetCommentResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetCommentResponse", Namespace="http://garrivik.org.pl/", Order=0)]
        public Wspomagacz2.GarrivikService.SetCommentResponseBody Body;
        
        public SetCommentResponse() {
        }
        
        public SetCommentResponse(Wspomagacz2.GarrivikService.SetCommentResponseBody Body) {
            this.Body = Body;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://garrivik.org.pl/")]
    public partial class SetCommentResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SetCommentResult;
        
        public SetCommentResponseBody() {
        }
        
        public SetCommentResponseBody(string SetCommentResult) {
            this.SetCommentResult = SetCommentResult;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AddPhotoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AddPhoto", Namespace="http://garrivik.org.pl/", Order=0)]
        public Wspomagacz2.GarrivikService.AddPhotoRequestBody Body;
        
        public AddPhotoRequest() {
        }
        
        public AddPhotoRequest(Wspomagacz2.GarrivikService.AddPhotoRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://garrivik.org.pl/")]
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AddPhotoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AddPhotoResponse", Namespace="http://garrivik.org.pl/", Order=0)]
        public Wspomagacz2.GarrivikService.AddPhotoResponseBody Body;
        
        public AddPhotoResponse() {
        }
        
        public AddPhotoResponse(Wspomagacz2.GarrivikService.AddPhotoResponseBody Body) {
            this.Body = Body;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://garrivik.org.pl/")]
    public partial class AddPhotoResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string AddPhotoResult;
        
        public AddPhotoResponseBody() {
        }
        
        public AddPhotoResponseBody(string AddPhotoResult) {
            this.AddPhotoResult = AddPhotoResult;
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
