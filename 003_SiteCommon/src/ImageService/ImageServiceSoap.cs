namespace SiteCommon.ImageService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ImageService.ImageServiceSoap")]
    public interface ImageServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HelloWorld", ReplyAction="*")]
        SiteCommon.ImageService.HelloWorldResponse HelloWorld(SiteCommon.ImageService.HelloWorldRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetNum", ReplyAction="*")]
        SiteCommon.ImageService.GetNumResponse GetNum(SiteCommon.ImageService.GetNumRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetNum1", ReplyAction="*")]
        SiteCommon.ImageService.GetNum1Response GetNum1(SiteCommon.ImageService.GetNum1Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SaveUploadImage", ReplyAction="*")]
        SiteCommon.ImageService.SaveUploadImageResponse SaveUploadImage(SiteCommon.ImageService.SaveUploadImageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SaveImage", ReplyAction="*")]
        SiteCommon.ImageService.SaveImageResponse SaveImage(SiteCommon.ImageService.SaveImageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SaveFileImage", ReplyAction="*")]
        SiteCommon.ImageService.SaveFileImageResponse SaveFileImage(SiteCommon.ImageService.SaveFileImageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFiles", ReplyAction="*")]
        SiteCommon.ImageService.GetFilesResponse GetFiles(SiteCommon.ImageService.GetFilesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SaveLoGo", ReplyAction="*")]
        SiteCommon.ImageService.SaveLoGoResponse SaveLoGo(SiteCommon.ImageService.SaveLoGoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SaveUploadBrandLogo", ReplyAction="*")]
        SiteCommon.ImageService.SaveUploadBrandLogoResponse SaveUploadBrandLogo(SiteCommon.ImageService.SaveUploadBrandLogoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SaveProductEditorImage", ReplyAction="*")]
        SiteCommon.ImageService.SaveProductEditorImageResponse SaveProductEditorImage(SiteCommon.ImageService.SaveProductEditorImageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SaveHomeImage", ReplyAction="*")]
        SiteCommon.ImageService.SaveHomeImageResponse SaveHomeImage(SiteCommon.ImageService.SaveHomeImageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SaveProductSkuImage", ReplyAction="*")]
        SiteCommon.ImageService.SaveProductSkuImageResponse SaveProductSkuImage(SiteCommon.ImageService.SaveProductSkuImageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CopyThumbImages", ReplyAction="*")]
        SiteCommon.ImageService.CopyThumbImagesResponse CopyThumbImages(SiteCommon.ImageService.CopyThumbImagesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteProducts", ReplyAction="*")]
        SiteCommon.ImageService.DeleteProductsResponse DeleteProducts(SiteCommon.ImageService.DeleteProductsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteThumbImages", ReplyAction="*")]
        SiteCommon.ImageService.DeleteThumbImagesResponse DeleteThumbImages(SiteCommon.ImageService.DeleteThumbImagesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteProductImageBySingle", ReplyAction="*")]
        SiteCommon.ImageService.DeleteProductImageBySingleResponse DeleteProductImageBySingle(SiteCommon.ImageService.DeleteProductImageBySingleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteProductEditImage", ReplyAction="*")]
        SiteCommon.ImageService.DeleteProductEditImageResponse DeleteProductEditImage(SiteCommon.ImageService.DeleteProductEditImageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteHomeImage", ReplyAction="*")]
        SiteCommon.ImageService.DeleteHomeImageResponse DeleteHomeImage(SiteCommon.ImageService.DeleteHomeImageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteProductSkuImage", ReplyAction="*")]
        SiteCommon.ImageService.DeleteProductSkuImageResponse DeleteProductSkuImage(SiteCommon.ImageService.DeleteProductSkuImageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeletePSKUImg", ReplyAction="*")]
        SiteCommon.ImageService.DeletePSKUImgResponse DeletePSKUImg(SiteCommon.ImageService.DeletePSKUImgRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteImageList", ReplyAction="*")]
        SiteCommon.ImageService.DeleteImageListResponse DeleteImageList(SiteCommon.ImageService.DeleteImageListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteEditImages", ReplyAction="*")]
        SiteCommon.ImageService.DeleteEditImagesResponse DeleteEditImages(SiteCommon.ImageService.DeleteEditImagesRequest request);
    }
}
