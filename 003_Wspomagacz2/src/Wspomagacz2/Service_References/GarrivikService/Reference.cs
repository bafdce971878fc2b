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
}
