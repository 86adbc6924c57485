//------------------------------------------------------------------------------
// 图片服务客户端：ImageServiceSoap 的消息类型与 ImageServiceSoapClient（SOAP 1.1, http://tempuri.org/）。
// 按生成的WCF客户端的样式手写（没有WSDL）；终结点地址取自运行程序的配置文件
// (system.serviceModel/client, contract="ImageService.ImageServiceSoap")。
// 只有 SaveFileImage、GetFiles、DeleteThumbImages 有调用者并带参数，其它操作无参数、返回一个字符串。
//------------------------------------------------------------------------------
namespace SiteCommon.ImageService {
    
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ArrayOfString", Namespace="http://tempuri.org/", ItemName="string")]
    public class ArrayOfString : System.Collections.Generic.List<string> {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class HelloWorldRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="HelloWorld", Namespace="http://tempuri.org/", Order=0)]
        public SiteCommon.ImageService.HelloWorldRequestBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class HelloWorldRequestBody {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class HelloWorldResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="HelloWorldResponse", Namespace="http://tempuri.org/", Order=0)]
        public SiteCommon.ImageService.HelloWorldResponseBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class HelloWorldResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string HelloWorldResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetNumRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetNum", Namespace="http://tempuri.org/", Order=0)]
        public SiteCommon.ImageService.GetNumRequestBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetNumRequestBody {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetNumResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetNumResponse", Namespace="http://tempuri.org/", Order=0)]
        public SiteCommon.ImageService.GetNumResponseBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetNumResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetNumResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetNum1Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetNum1", Namespace="http://tempuri.org/", Order=0)]
        public SiteCommon.ImageService.GetNum1RequestBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetNum1RequestBody {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetNum1Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetNum1Response", Namespace="http://tempuri.org/", Order=0)]
        public SiteCommon.ImageService.GetNum1ResponseBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetNum1ResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetNum1Result;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SaveUploadImageRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SaveUploadImage", Namespace="http://tempuri.org/", Order=0)]
        public SiteCommon.ImageService.SaveUploadImageRequestBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class SaveUploadImageRequestBody {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SaveUploadImageResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SaveUploadImageResponse", Namespace="http://tempuri.org/", Order=0)]
        public SiteCommon.ImageService.SaveUploadImageResponseBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class SaveUploadImageResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SaveUploadImageResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SaveImageRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SaveImage", Namespace="http://tempuri.org/", Order=0)]
        public SiteCommon.ImageService.SaveImageRequestBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class SaveImageRequestBody {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SaveImageResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SaveImageResponse", Namespace="http://tempuri.org/", Order=0)]
        public SiteCommon.ImageService.SaveImageResponseBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class SaveImageResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SaveImageResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SaveFileImageRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SaveFileImage", Namespace="http://tempuri.org/", Order=0)]
        public SiteCommon.ImageService.SaveFileImageRequestBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class SaveFileImageRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public byte[] datas;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string fileName;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int userid;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int fileLength;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SaveFileImageResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SaveFileImageResponse", Namespace="http://tempuri.org/", Order=0)]
        public SiteCommon.ImageService.SaveFileImageResponseBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class SaveFileImageResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SaveFileImageResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetFilesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetFiles", Namespace="http://tempuri.org/", Order=0)]
        public SiteCommon.ImageService.GetFilesRequestBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetFilesRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string path;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetFilesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetFilesResponse", Namespace="http://tempuri.org/", Order=0)]
        public SiteCommon.ImageService.GetFilesResponseBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetFilesResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public SiteCommon.ImageService.ArrayOfString GetFilesResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SaveLoGoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SaveLoGo", Namespace="http://tempuri.org/", Order=0)]
        public SiteCommon.ImageService.SaveLoGoRequestBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class SaveLoGoRequestBody {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SaveLoGoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SaveLoGoResponse", Namespace="http://tempuri.org/", Order=0)]
        public SiteCommon.ImageService.SaveLoGoResponseBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class SaveLoGoResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SaveLoGoResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SaveUploadBrandLogoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SaveUploadBrandLogo", Namespace="http://tempuri.org/", Order=0)]
        public SiteCommon.ImageService.SaveUploadBrandLogoRequestBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class SaveUploadBrandLogoRequestBody {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SaveUploadBrandLogoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SaveUploadBrandLogoResponse", Namespace="http://tempuri.org/", Order=0)]
        public SiteCommon.ImageService.SaveUploadBrandLogoResponseBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class SaveUploadBrandLogoResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SaveUploadBrandLogoResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SaveProductEditorImageRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SaveProductEditorImage", Namespace="http://tempuri.org/", Order=0)]
        public SiteCommon.ImageService.SaveProductEditorImageRequestBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class SaveProductEditorImageRequestBody {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SaveProductEditorImageResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SaveProductEditorImageResponse", Namespace="http://tempuri.org/", Order=0)]
        public SiteCommon.ImageService.SaveProductEditorImageResponseBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class SaveProductEditorImageResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SaveProductEditorImageResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SaveHomeImageRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SaveHomeImage", Namespace="http://tempuri.org/", Order=0)]
        public SiteCommon.ImageService.SaveHomeImageRequestBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class SaveHomeImageRequestBody {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SaveHomeImageResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SaveHomeImageResponse", Namespace="http://tempuri.org/", Order=0)]
        public SiteCommon.ImageService.SaveHomeImageResponseBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class SaveHomeImageResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SaveHomeImageResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SaveProductSkuImageRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SaveProductSkuImage", Namespace="http://tempuri.org/", Order=0)]
        public SiteCommon.ImageService.SaveProductSkuImageRequestBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class SaveProductSkuImageRequestBody {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SaveProductSkuImageResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SaveProductSkuImageResponse", Namespace="http://tempuri.org/", Order=0)]
        public SiteCommon.ImageService.SaveProductSkuImageResponseBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class SaveProductSkuImageResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SaveProductSkuImageResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CopyThumbImagesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CopyThumbImages", Namespace="http://tempuri.org/", Order=0)]
        public SiteCommon.ImageService.CopyThumbImagesRequestBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class CopyThumbImagesRequestBody {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CopyThumbImagesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CopyThumbImagesResponse", Namespace="http://tempuri.org/", Order=0)]
        public SiteCommon.ImageService.CopyThumbImagesResponseBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class CopyThumbImagesResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string CopyThumbImagesResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteProductsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DeleteProducts", Namespace="http://tempuri.org/", Order=0)]
        public SiteCommon.ImageService.DeleteProductsRequestBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DeleteProductsRequestBody {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteProductsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DeleteProductsResponse", Namespace="http://tempuri.org/", Order=0)]
        public SiteCommon.ImageService.DeleteProductsResponseBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DeleteProductsResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string DeleteProductsResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteThumbImagesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DeleteThumbImages", Namespace="http://tempuri.org/", Order=0)]
        public SiteCommon.ImageService.DeleteThumbImagesRequestBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DeleteThumbImagesRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string fileName;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int userid;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int type;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public bool flag;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteThumbImagesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DeleteThumbImagesResponse", Namespace="http://tempuri.org/", Order=0)]
        public SiteCommon.ImageService.DeleteThumbImagesResponseBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DeleteThumbImagesResponseBody {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteProductImageBySingleRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DeleteProductImageBySingle", Namespace="http://tempuri.org/", Order=0)]
        public SiteCommon.ImageService.DeleteProductImageBySingleRequestBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DeleteProductImageBySingleRequestBody {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteProductImageBySingleResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DeleteProductImageBySingleResponse", Namespace="http://tempuri.org/", Order=0)]
        public SiteCommon.ImageService.DeleteProductImageBySingleResponseBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DeleteProductImageBySingleResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string DeleteProductImageBySingleResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteProductEditImageRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DeleteProductEditImage", Namespace="http://tempuri.org/", Order=0)]
        public SiteCommon.ImageService.DeleteProductEditImageRequestBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DeleteProductEditImageRequestBody {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteProductEditImageResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DeleteProductEditImageResponse", Namespace="http://tempuri.org/", Order=0)]
        public SiteCommon.ImageService.DeleteProductEditImageResponseBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DeleteProductEditImageResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string DeleteProductEditImageResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteHomeImageRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DeleteHomeImage", Namespace="http://tempuri.org/", Order=0)]
        public SiteCommon.ImageService.DeleteHomeImageRequestBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DeleteHomeImageRequestBody {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteHomeImageResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DeleteHomeImageResponse", Namespace="http://tempuri.org/", Order=0)]
        public SiteCommon.ImageService.DeleteHomeImageResponseBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DeleteHomeImageResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string DeleteHomeImageResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteProductSkuImageRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DeleteProductSkuImage", Namespace="http://tempuri.org/", Order=0)]
        public SiteCommon.ImageService.DeleteProductSkuImageRequestBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DeleteProductSkuImageRequestBody {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteProductSkuImageResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DeleteProductSkuImageResponse", Namespace="http://tempuri.org/", Order=0)]
        public SiteCommon.ImageService.DeleteProductSkuImageResponseBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DeleteProductSkuImageResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string DeleteProductSkuImageResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeletePSKUImgRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DeletePSKUImg", Namespace="http://tempuri.org/", Order=0)]
        public SiteCommon.ImageService.DeletePSKUImgRequestBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DeletePSKUImgRequestBody {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeletePSKUImgResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DeletePSKUImgResponse", Namespace="http://tempuri.org/", Order=0)]
        public SiteCommon.ImageService.DeletePSKUImgResponseBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DeletePSKUImgResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string DeletePSKUImgResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteImageListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DeleteImageList", Namespace="http://tempuri.org/", Order=0)]
        public SiteCommon.ImageService.DeleteImageListRequestBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DeleteImageListRequestBody {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteImageListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DeleteImageListResponse", Namespace="http://tempuri.org/", Order=0)]
        public SiteCommon.ImageService.DeleteImageListResponseBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DeleteImageListResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string DeleteImageListResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteEditImagesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DeleteEditImages", Namespace="http://tempuri.org/", Order=0)]
        public SiteCommon.ImageService.DeleteEditImagesRequestBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DeleteEditImagesRequestBody {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteEditImagesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DeleteEditImagesResponse", Namespace="http://tempuri.org/", Order=0)]
        public SiteCommon.ImageService.DeleteEditImagesResponseBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DeleteEditImagesResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string DeleteEditImagesResult;
    }
    
    public interface ImageServiceSoapChannel : SiteCommon.ImageService.ImageServiceSoap, System.ServiceModel.IClientChannel {
    }
    
    public partial class ImageServiceSoapClient : System.ServiceModel.ClientBase<SiteCommon.ImageService.ImageServiceSoap>, SiteCommon.ImageService.ImageServiceSoap {
        
        public ImageServiceSoapClient() {
        }
        
        SiteCommon.ImageService.HelloWorldResponse SiteCommon.ImageService.ImageServiceSoap.HelloWorld(SiteCommon.ImageService.HelloWorldRequest request) {
            return base.Channel.HelloWorld(request);
        }
        
        SiteCommon.ImageService.GetNumResponse SiteCommon.ImageService.ImageServiceSoap.GetNum(SiteCommon.ImageService.GetNumRequest request) {
            return base.Channel.GetNum(request);
        }
        
        SiteCommon.ImageService.GetNum1Response SiteCommon.ImageService.ImageServiceSoap.GetNum1(SiteCommon.ImageService.GetNum1Request request) {
            return base.Channel.GetNum1(request);
        }
        
        SiteCommon.ImageService.SaveUploadImageResponse SiteCommon.ImageService.ImageServiceSoap.SaveUploadImage(SiteCommon.ImageService.SaveUploadImageRequest request) {
            return base.Channel.SaveUploadImage(request);
        }
        
        SiteCommon.ImageService.SaveImageResponse SiteCommon.ImageService.ImageServiceSoap.SaveImage(SiteCommon.ImageService.SaveImageRequest request) {
            return base.Channel.SaveImage(request);
        }
        
        SiteCommon.ImageService.SaveFileImageResponse SiteCommon.ImageService.ImageServiceSoap.SaveFileImage(SiteCommon.ImageService.SaveFileImageRequest request) {
            return base.Channel.SaveFileImage(request);
        }
        
        public string SaveFileImage(byte[] datas, string fileName, int userid, int fileLength) {
            SiteCommon.ImageService.SaveFileImageRequest inValue = new SiteCommon.ImageService.SaveFileImageRequest();
            inValue.Body = new SiteCommon.ImageService.SaveFileImageRequestBody();
            inValue.Body.datas = datas;
            inValue.Body.fileName = fileName;
            inValue.Body.userid = userid;
            inValue.Body.fileLength = fileLength;
            SiteCommon.ImageService.SaveFileImageResponse retVal = ((SiteCommon.ImageService.ImageServiceSoap)(this)).SaveFileImage(inValue);
            return retVal.Body.SaveFileImageResult;
        }
        
        SiteCommon.ImageService.GetFilesResponse SiteCommon.ImageService.ImageServiceSoap.GetFiles(SiteCommon.ImageService.GetFilesRequest request) {
            return base.Channel.GetFiles(request);
        }
        
        public SiteCommon.ImageService.ArrayOfString GetFiles(string path) {
            SiteCommon.ImageService.GetFilesRequest inValue = new SiteCommon.ImageService.GetFilesRequest();
            inValue.Body = new SiteCommon.ImageService.GetFilesRequestBody();
            inValue.Body.path = path;
            SiteCommon.ImageService.GetFilesResponse retVal = ((SiteCommon.ImageService.ImageServiceSoap)(this)).GetFiles(inValue);
            return retVal.Body.GetFilesResult;
        }
        
        SiteCommon.ImageService.SaveLoGoResponse SiteCommon.ImageService.ImageServiceSoap.SaveLoGo(SiteCommon.ImageService.SaveLoGoRequest request) {
            return base.Channel.SaveLoGo(request);
        }
        
        SiteCommon.ImageService.SaveUploadBrandLogoResponse SiteCommon.ImageService.ImageServiceSoap.SaveUploadBrandLogo(SiteCommon.ImageService.SaveUploadBrandLogoRequest request) {
            return base.Channel.SaveUploadBrandLogo(request);
        }
        
        SiteCommon.ImageService.SaveProductEditorImageResponse SiteCommon.ImageService.ImageServiceSoap.SaveProductEditorImage(SiteCommon.ImageService.SaveProductEditorImageRequest request) {
            return base.Channel.SaveProductEditorImage(request);
        }
        
        SiteCommon.ImageService.SaveHomeImageResponse SiteCommon.ImageService.ImageServiceSoap.SaveHomeImage(SiteCommon.ImageService.SaveHomeImageRequest request) {
            return base.Channel.SaveHomeImage(request);
        }
        
        SiteCommon.ImageService.SaveProductSkuImageResponse SiteCommon.ImageService.ImageServiceSoap.SaveProductSkuImage(SiteCommon.ImageService.SaveProductSkuImageRequest request) {
            return base.Channel.SaveProductSkuImage(request);
        }
        
        SiteCommon.ImageService.CopyThumbImagesResponse SiteCommon.ImageService.ImageServiceSoap.CopyThumbImages(SiteCommon.ImageService.CopyThumbImagesRequest request) {
            return base.Channel.CopyThumbImages(request);
        }
        
        SiteCommon.ImageService.DeleteProductsResponse SiteCommon.ImageService.ImageServiceSoap.DeleteProducts(SiteCommon.ImageService.DeleteProductsRequest request) {
            return base.Channel.DeleteProducts(request);
        }
        
        SiteCommon.ImageService.DeleteThumbImagesResponse SiteCommon.ImageService.ImageServiceSoap.DeleteThumbImages(SiteCommon.ImageService.DeleteThumbImagesRequest request) {
            return base.Channel.DeleteThumbImages(request);
        }
        
        public void DeleteThumbImages(string fileName, int userid, int type, bool flag) {
            SiteCommon.ImageService.DeleteThumbImagesRequest inValue = new SiteCommon.ImageService.DeleteThumbImagesRequest();
            inValue.Body = new SiteCommon.ImageService.DeleteThumbImagesRequestBody();
            inValue.Body.fileName = fileName;
            inValue.Body.userid = userid;
            inValue.Body.type = type;
            inValue.Body.flag = flag;
            ((SiteCommon.ImageService.ImageServiceSoap)(this)).DeleteThumbImages(inValue);
        }
        
        SiteCommon.ImageService.DeleteProductImageBySingleResponse SiteCommon.ImageService.ImageServiceSoap.DeleteProductImageBySingle(SiteCommon.ImageService.DeleteProductImageBySingleRequest request) {
            return base.Channel.DeleteProductImageBySingle(request);
        }
        
        SiteCommon.ImageService.DeleteProductEditImageResponse SiteCommon.ImageService.ImageServiceSoap.DeleteProductEditImage(SiteCommon.ImageService.DeleteProductEditImageRequest request) {
            return base.Channel.DeleteProductEditImage(request);
        }
        
        SiteCommon.ImageService.DeleteHomeImageResponse SiteCommon.ImageService.ImageServiceSoap.DeleteHomeImage(SiteCommon.ImageService.DeleteHomeImageRequest request) {
            return base.Channel.DeleteHomeImage(request);
        }
        
        SiteCommon.ImageService.DeleteProductSkuImageResponse SiteCommon.ImageService.ImageServiceSoap.DeleteProductSkuImage(SiteCommon.ImageService.DeleteProductSkuImageRequest request) {
            return base.Channel.DeleteProductSkuImage(request);
        }
        
        SiteCommon.ImageService.DeletePSKUImgResponse SiteCommon.ImageService.ImageServiceSoap.DeletePSKUImg(SiteCommon.ImageService.DeletePSKUImgRequest request) {
            return base.Channel.DeletePSKUImg(request);
        }
        
        SiteCommon.ImageService.DeleteImageListResponse SiteCommon.ImageService.ImageServiceSoap.DeleteImageList(SiteCommon.ImageService.DeleteImageListRequest request) {
            return base.Channel.DeleteImageList(request);
        }
        
        SiteCommon.ImageService.DeleteEditImagesResponse SiteCommon.ImageService.ImageServiceSoap.DeleteEditImages(SiteCommon.ImageService.DeleteEditImagesRequest request) {
            return base.Channel.DeleteEditImages(request);
        }
    }
}
