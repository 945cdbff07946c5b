// Stand-in for one Salesforce org: SOAP 1.1 envelopes and faults shared by the SOAP parts (Partner login, later Metadata).
using System.Xml.Linq;

namespace Salesforce;

public static class Soap
{
    public static readonly XNamespace Env = "http://schemas.xmlsoap.org/soap/envelope/";
    public static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";

    // Reads the request body; null when it is not XML.
    public static async Task<XDocument?> ReadAsync(HttpRequest request)
    {
        try
        {
            return await XDocument.LoadAsync(request.Body, LoadOptions.None, request.HttpContext.RequestAborted);
        }
        catch (System.Xml.XmlException)
        {
            return null;
        }
    }

    // The first element of the SOAP Body (the operation), found by local names.
    public static XElement? Operation(XDocument? document) =>
        document?.Root?.Elements().FirstOrDefault(e => e.Name.LocalName == "Body")?.Elements().FirstOrDefault();

    public static string? Child(XElement? parent, string localName) =>
        parent?.Elements().FirstOrDefault(e => e.Name.LocalName == localName)?.Value;

    // An Envelope with soapenv and xsi declared and the service namespace as default namespace.
    public static XElement Envelope(XNamespace service, XElement body) =>
        new(Env + "Envelope",
            new XAttribute(XNamespace.Xmlns + "soapenv", Env.NamespaceName),
            new XAttribute("xmlns", service.NamespaceName),
            new XAttribute(XNamespace.Xmlns + "xsi", Xsi.NamespaceName),
            new XElement(Env + "Body", body));

    // A fault; faultCode like "sf:INVALID_LOGIN" with the sf prefix bound to faultNamespace.
    public static IResult Fault(XNamespace faultNamespace, string faultCode, string faultString, XElement? detail = null) =>
        Xml(new XElement(Env + "Envelope",
                new XAttribute(XNamespace.Xmlns + "soapenv", Env.NamespaceName),
                new XAttribute(XNamespace.Xmlns + "sf", faultNamespace.NamespaceName),
                new XAttribute(XNamespace.Xmlns + "xsi", Xsi.NamespaceName),
                new XElement(Env + "Body",
                    new XElement(Env + "Fault",
                        new XElement("faultcode", faultCode),
                        new XElement("faultstring", faultString),
                        detail == null ? null : new XElement("detail", detail)))),
            StatusCodes.Status500InternalServerError);

    public static IResult Xml(XElement envelope, int statusCode = StatusCodes.Status200OK) =>
        Results.Text(
            "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + envelope.ToString(SaveOptions.DisableFormatting),
            "text/xml; charset=utf-8",
            statusCode: statusCode);
}
