using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;

namespace CyneRex.Metadata.ForcePartner
{
    [XmlType(Namespace = "urn:partner.soap.sforce.com")]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DebuggerStepThrough]
    public class DescribeIcon
    {
        private string contentTypeField;

        private int? heightField;

        private string themeField;

        private string urlField;

        private int? widthField;

        [XmlElement(Order = 0)]
        public string contentType
        {
            get
            {
                return this.contentTypeField;
            }
            set
            {
                this.contentTypeField = value;
            }
        }

        [XmlElement(IsNullable = true, Order = 1)]
        public int? height
        {
            get
            {
                return this.heightField;
            }
            set
            {
                this.heightField = value;
            }
        }

        [XmlElement(Order = 2)]
        public string theme
        {
            get
            {
                return this.themeField;
            }
            set
            {
                this.themeField = value;
            }
        }

        [XmlElement(Order = 3)]
        public string url
        {
            get
            {
                return this.urlField;
            }
            set
            {
                this.urlField = value;
            }
        }

        [XmlElement(IsNullable = true, Order = 4)]
        public int? width
        {
            get
            {
                return this.widthField;
            }
            set
            {
                this.widthField = value;
            }
        }
    }
}
