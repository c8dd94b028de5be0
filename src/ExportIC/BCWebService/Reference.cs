/*
 * Calls the SOAP operation ExecuteReaderForCSC, which takes a SQL text and returns a DataTable.
 * The service URL is read from app settings each time a proxy is constructed.
 */
namespace ExportIC.BCWebService
{
    /// <summary>
    /// Web reference proxy to the BC web service; its URL comes from the setting ExportIC.BCWebService.Service.
    /// </summary>
    [System.Web.Services.WebServiceBindingAttribute(Name="ServiceSoap", Namespace="http://tempuri.org/")]
    public class Service : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        public Service()
        {
            this.Url = System.Configuration.ConfigurationSettings.AppSettings["ExportIC.BCWebService.Service"];
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ExecuteReaderForCSC", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable ExecuteReaderForCSC(string strSql)
        {
            // Invoke sends the argument array as the wrapped literal request. The result array's
            // first element is the deserialized table, which is cast back and returned.
            object[] results = this.Invoke("ExecuteReaderForCSC", new object[] {strSql});
            return ((System.Data.DataTable)(results[0]));
        }
    }
}
