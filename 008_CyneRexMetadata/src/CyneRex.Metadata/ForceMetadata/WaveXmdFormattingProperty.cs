using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;

namespace CyneRex.Metadata.ForceMetadata {
    /// <remarks/>
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DebuggerStepThroughAttribute()]
    [XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class WaveXmdFormattingProperty {

        private WaveXmdFormattingBin[] formattingBinsField;

        private WaveXmdFormattingPredicate[] formattingPredicatesField;

        private string propertyField;

        private string referenceFieldField;

        private int sortIndexField;

        private string typeField;

        /// <remarks/>
        [XmlElementAttribute("formattingBins", Order=0)]
        public WaveXmdFormattingBin[] formattingBins {
            get {
                return this.formattingBinsField;
            }
            set {
                this.formattingBinsField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("formattingPredicates", Order=1)]
        public WaveXmdFormattingPredicate[] formattingPredicates {
            get {
                return this.formattingPredicatesField;
            }
            set {
                this.formattingPredicatesField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=2)]
        public string property {
            get {
                return this.propertyField;
            }
            set {
                this.propertyField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=3)]
        public string referenceField {
            get {
                return this.referenceFieldField;
            }
            set {
                this.referenceFieldField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=4)]
        public int sortIndex {
            get {
                return this.sortIndexField;
            }
            set {
                this.sortIndexField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=5)]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
}
