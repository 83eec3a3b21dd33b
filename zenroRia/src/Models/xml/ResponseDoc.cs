/*
 * Root ResponseDoc element with no namespace. The Responses array is written as repeated response
 * elements without a wrapper.
 */
namespace zenroRia.Models.xml
{
    using System;
    using System.Xml.Serialization;
    [Serializable]


    [System.Xml.Serialization.XmlRootAttribute(ElementName = "ResponseDoc")]
    public class ResponseDoc
    {

        [System.Xml.Serialization.XmlElementAttribute("response")]
        public Response[] Responses { get; set; }
    }
}
