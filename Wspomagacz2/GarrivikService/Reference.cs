namespace Wspomagacz2.GarrivikService {
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://garrivik.example/")]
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
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://garrivik.example/")]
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
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tournament-service.example/")]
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
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tournament-service.example/")]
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
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tournament-service.example/")]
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
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tournament-service.example/")]
    public partial class AddPhotoResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string AddPhotoResult;
        
        public AddPhotoResponseBody() {
        }
        
        public AddPhotoResponseBody(string AddPhotoResult) {
            this.AddPhotoResult = AddPhotoResult;
        }
    }
}
