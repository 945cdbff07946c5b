using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;

namespace CyneRex.Metadata.ForcePartner
{
    [XmlType(Namespace = "urn:partner.soap.sforce.com")]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DebuggerStepThrough]
    public class DescribeAppMenuItem
    {
        private DescribeColor[] colorsField;

        private string contentField;

        private DescribeIcon[] iconsField;

        private string labelField;

        private string nameField;

        private string typeField;

        private string urlField;

        [XmlElement("colors", Order = 0)]
        public DescribeColor[] colors
        {
            get
            {
                return this.colorsField;
            }
            set
            {
                this.colorsField = value;
            }
        }

        [XmlElement(Order = 1)]
        public string content
        {
            get
            {
                return this.contentField;
            }
            set
            {
                this.contentField = value;
            }
        }

        [XmlElement("icons", Order = 2)]
        public DescribeIcon[] icons
        {
            get
            {
                return this.iconsField;
            }
            set
            {
                this.iconsField = value;
            }
        }

        [XmlElement(Order = 3)]
        public string label
        {
            get
            {
                return this.labelField;
            }
            set
            {
                this.labelField = value;
            }
        }

        [XmlElement(Order = 4)]
        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        [XmlElement(Order = 5)]
        public string type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }

        [XmlElement(Order = 6)]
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
    }
}
