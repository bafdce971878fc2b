namespace Wspomagacz2.GarrivikService {
    
    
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
}
