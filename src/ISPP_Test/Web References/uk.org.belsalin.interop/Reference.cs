// Client proxy of the ISPP deposit web service, kept as Visual Studio keeps a web reference:
// only the upload operation that UploadForm calls.
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace ISPP_Test.uk.org.belsalin.interop
{
    [WebServiceBinding(Name = "ISPPDepositImplServiceSoapBinding", Namespace = "urn:ispp:deposit")]
    public partial class ISPPDepositImplService : SoapHttpClientProtocol
    {
        /// <summary>
        /// Each new proxy targets the fixed endpoint set below; assigning Url afterwards points the
        /// same proxy at another host.
        /// </summary>
        public ISPPDepositImplService()
        {
            this.Url = "http://interop.upload-hub.example/dpp/services/ISPPDeposit";
        }

        /// <summary>
        /// An empty SOAPAction and the Bare style make the uploadRequest_t argument itself the body
        /// element, named uploadRequest in the deposit namespace, with no wrapper element.
        /// </summary>
        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("uploadResponse", Namespace = "urn:ispp:deposit")]
        public uploadResponse_t upload([XmlElement(Namespace = "urn:ispp:deposit")] uploadRequest_t uploadRequest)
        {
            // Invoke finds this method's attributes by the name upload, and an HTTP error such as
            // a 401 is thrown as a WebException instead of being returned.
            object[] results = this.Invoke("upload", new object[] { uploadRequest });
            return ((uploadResponse_t)(results[0]));
        }
    }

    [XmlType(Namespace = "urn:ispp:deposit")]
    public partial class uploadRequest_t
    {
        public string doc;
        public string owner;
        public bool authoritative;
    }

    [XmlType(Namespace = "urn:ispp:deposit")]
    public partial class uploadResponse_t
    {
        public string status;
        public string location;
        public string addinfo;
    }
}
