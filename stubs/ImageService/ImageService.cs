// Stand-in for the image server behind SiteCommon.ImageService (an ASMX-style SOAP 1.1 service, namespace
// http://tempuri.org/), which can't be had here. A WCF ServiceHost with BasicHttpBinding on 127.0.0.1 implements
// the client's own contract SiteCommon.ImageService.ImageServiceSoap:
//   SaveFileImage stores the bytes as <root>/UpLoadFile/<userid>/<yyyy-M>/<new name> and answers "host:port|name";
//     "0" for no data, "-1" for a type other than gif/jpg/jpeg/tif, "-2" when the size reaches fileLength KB;
//   GetFiles lists the file names in <root>/<path>; DeleteThumbImages deletes <root>/UpLoadFile/<userid>/<fileName>;
//   the operations nothing calls answer plainly (HelloWorld "Hello World", the rest an empty result).
// Run: mono ImageService.exe [url] [root]   (default http://127.0.0.1:8091/ImageService.asmx and ./ImageFiles)
using System;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using SiteCommon.ImageService;

namespace ImageServiceStub
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class ImageService : ImageServiceSoap
    {
        private readonly string _root, _host;

        public ImageService(string root, string host) { _root = root; _host = host; }

        /// <summary>Opens the service at url (http://127.0.0.1:port/...), storing files under root.</summary>
        public static ServiceHost Start(string url, string root)
        {
            ServiceHost host = new ServiceHost(new ImageService(root, new Uri(url).Authority), new Uri(url));
            BasicHttpBinding binding = new BasicHttpBinding { MaxReceivedMessageSize = 16 << 20 };
            binding.ReaderQuotas.MaxArrayLength = 16 << 20;
            host.AddServiceEndpoint(typeof(ImageServiceSoap), binding, "");
            host.Open();
            return host;
        }

        private static void Main(string[] args)
        {
            string url = args.Length > 0 ? args[0] : "http://127.0.0.1:8091/ImageService.asmx";
            string root = Path.GetFullPath(args.Length > 1 ? args[1] : "ImageFiles");
            Start(url, root);
            Console.WriteLine("ImageService stand-in at " + url + ", files under " + root);
            Thread.Sleep(Timeout.Infinite);
        }

        public SaveFileImageResponse SaveFileImage(SaveFileImageRequest request)
        {
            SaveFileImageRequestBody b = request.Body;
            string ext = Path.GetExtension(b.fileName ?? "").ToLower(), result;
            if (b.datas == null || b.datas.Length == 0)
                result = "0";
            else if (!new[] { ".gif", ".jpg", ".jpeg", ".tif" }.Contains(ext))
                result = "-1";
            else if (b.datas.Length >= (long)b.fileLength * 1024)
                result = "-2";
            else
            {
                string dir = Path.Combine(_root, "UpLoadFile", b.userid.ToString(), DateTime.Now.Year + "-" + DateTime.Now.Month);
                string name = DateTime.Now.ToString("yyyyMMddHHmmss") + Guid.NewGuid().ToString("N").Substring(0, 6) + ext;
                Directory.CreateDirectory(dir);
                File.WriteAllBytes(Path.Combine(dir, name), b.datas);
                result = _host + "|" + name;
            }
            return new SaveFileImageResponse { Body = new SaveFileImageResponseBody { SaveFileImageResult = result } };
        }

        public GetFilesResponse GetFiles(GetFilesRequest request)
        {
            string dir = Path.Combine(_root, request.Body.path ?? "");
            ArrayOfString files = new ArrayOfString();
            if (Directory.Exists(dir))
                files.AddRange(Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(f => f));
            return new GetFilesResponse { Body = new GetFilesResponseBody { GetFilesResult = files } };
        }

        public DeleteThumbImagesResponse DeleteThumbImages(DeleteThumbImagesRequest request)
        {
            // No thumbnails are made here, so only the image itself is deleted.
            string file = Path.Combine(_root, "UpLoadFile", request.Body.userid.ToString(), request.Body.fileName ?? "");
            if (File.Exists(file))
                File.Delete(file);
            return new DeleteThumbImagesResponse { Body = new DeleteThumbImagesResponseBody() };
        }

        public HelloWorldResponse HelloWorld(HelloWorldRequest r) { return new HelloWorldResponse { Body = new HelloWorldResponseBody { HelloWorldResult = "Hello World" } }; }
        public GetNumResponse GetNum(GetNumRequest r) { return new GetNumResponse { Body = new GetNumResponseBody() }; }
        public GetNum1Response GetNum1(GetNum1Request r) { return new GetNum1Response { Body = new GetNum1ResponseBody() }; }
        public SaveUploadImageResponse SaveUploadImage(SaveUploadImageRequest r) { return new SaveUploadImageResponse { Body = new SaveUploadImageResponseBody() }; }
        public SaveImageResponse SaveImage(SaveImageRequest r) { return new SaveImageResponse { Body = new SaveImageResponseBody() }; }
        public SaveLoGoResponse SaveLoGo(SaveLoGoRequest r) { return new SaveLoGoResponse { Body = new SaveLoGoResponseBody() }; }
        public SaveUploadBrandLogoResponse SaveUploadBrandLogo(SaveUploadBrandLogoRequest r) { return new SaveUploadBrandLogoResponse { Body = new SaveUploadBrandLogoResponseBody() }; }
        public SaveProductEditorImageResponse SaveProductEditorImage(SaveProductEditorImageRequest r) { return new SaveProductEditorImageResponse { Body = new SaveProductEditorImageResponseBody() }; }
        public SaveHomeImageResponse SaveHomeImage(SaveHomeImageRequest r) { return new SaveHomeImageResponse { Body = new SaveHomeImageResponseBody() }; }
        public SaveProductSkuImageResponse SaveProductSkuImage(SaveProductSkuImageRequest r) { return new SaveProductSkuImageResponse { Body = new SaveProductSkuImageResponseBody() }; }
        public CopyThumbImagesResponse CopyThumbImages(CopyThumbImagesRequest r) { return new CopyThumbImagesResponse { Body = new CopyThumbImagesResponseBody() }; }
        public DeleteProductsResponse DeleteProducts(DeleteProductsRequest r) { return new DeleteProductsResponse { Body = new DeleteProductsResponseBody() }; }
        public DeleteProductImageBySingleResponse DeleteProductImageBySingle(DeleteProductImageBySingleRequest r) { return new DeleteProductImageBySingleResponse { Body = new DeleteProductImageBySingleResponseBody() }; }
        public DeleteProductEditImageResponse DeleteProductEditImage(DeleteProductEditImageRequest r) { return new DeleteProductEditImageResponse { Body = new DeleteProductEditImageResponseBody() }; }
        public DeleteHomeImageResponse DeleteHomeImage(DeleteHomeImageRequest r) { return new DeleteHomeImageResponse { Body = new DeleteHomeImageResponseBody() }; }
        public DeleteProductSkuImageResponse DeleteProductSkuImage(DeleteProductSkuImageRequest r) { return new DeleteProductSkuImageResponse { Body = new DeleteProductSkuImageResponseBody() }; }
        public DeletePSKUImgResponse DeletePSKUImg(DeletePSKUImgRequest r) { return new DeletePSKUImgResponse { Body = new DeletePSKUImgResponseBody() }; }
        public DeleteImageListResponse DeleteImageList(DeleteImageListRequest r) { return new DeleteImageListResponse { Body = new DeleteImageListResponseBody() }; }
        public DeleteEditImagesResponse DeleteEditImages(DeleteEditImagesRequest r) { return new DeleteEditImagesResponse { Body = new DeleteEditImagesResponseBody() }; }
    }
}
