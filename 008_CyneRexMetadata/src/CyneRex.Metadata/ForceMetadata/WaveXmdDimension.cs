using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;

namespace CyneRex.Metadata.ForceMetadata {
    /// <remarks/>
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DebuggerStepThroughAttribute()]
    [XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class WaveXmdDimension {

        private WaveXmdFormattingProperty[] conditionalFormattingField;

        private WaveXmdDimensionCustomAction[] customActionsField;

        private bool customActionsEnabledField;

        private bool customActionsEnabledFieldSpecified;

        private string dateFormatField;

        private string defaultActionField;

        private string descriptionField;

        private string fieldField;

        private string fullyQualifiedNameField;

        private string imageTemplateField;

        private bool isDerivedField;

        private bool isMultiValueField;

        private bool isMultiValueFieldSpecified;

        private string labelField;

        private string linkTemplateField;

        private bool linkTemplateEnabledField;

        private bool linkTemplateEnabledFieldSpecified;

        private string linkTooltipField;

        private WaveXmdDimensionMember[] membersField;

        private string originField;

        private WaveXmdRecordDisplayLookup[] recordDisplayFieldsField;

        private string recordIdFieldField;

        private string recordOrganizationIdFieldField;

        private WaveXmdDimensionSalesforceAction[] salesforceActionsField;

        private bool salesforceActionsEnabledField;

        private bool salesforceActionsEnabledFieldSpecified;

        private int showDetailsDefaultFieldIndexField;

        private bool showDetailsDefaultFieldIndexFieldSpecified;

        private bool showInExplorerField;

        private bool showInExplorerFieldSpecified;

        private int sortIndexField;

        /// <remarks/>
        [XmlElementAttribute("conditionalFormatting", Order=0)]
        public WaveXmdFormattingProperty[] conditionalFormatting {
            get {
                return this.conditionalFormattingField;
            }
            set {
                this.conditionalFormattingField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("customActions", Order=1)]
        public WaveXmdDimensionCustomAction[] customActions {
            get {
                return this.customActionsField;
            }
            set {
                this.customActionsField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=2)]
        public bool customActionsEnabled {
            get {
                return this.customActionsEnabledField;
            }
            set {
                this.customActionsEnabledField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool customActionsEnabledSpecified {
            get {
                return this.customActionsEnabledFieldSpecified;
            }
            set {
                this.customActionsEnabledFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=3)]
        public string dateFormat {
            get {
                return this.dateFormatField;
            }
            set {
                this.dateFormatField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=4)]
        public string defaultAction {
            get {
                return this.defaultActionField;
            }
            set {
                this.defaultActionField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=5)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=6)]
        public string field {
            get {
                return this.fieldField;
            }
            set {
                this.fieldField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=7)]
        public string fullyQualifiedName {
            get {
                return this.fullyQualifiedNameField;
            }
            set {
                this.fullyQualifiedNameField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=8)]
        public string imageTemplate {
            get {
                return this.imageTemplateField;
            }
            set {
                this.imageTemplateField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=9)]
        public bool isDerived {
            get {
                return this.isDerivedField;
            }
            set {
                this.isDerivedField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=10)]
        public bool isMultiValue {
            get {
                return this.isMultiValueField;
            }
            set {
                this.isMultiValueField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool isMultiValueSpecified {
            get {
                return this.isMultiValueFieldSpecified;
            }
            set {
                this.isMultiValueFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=11)]
        public string label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=12)]
        public string linkTemplate {
            get {
                return this.linkTemplateField;
            }
            set {
                this.linkTemplateField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=13)]
        public bool linkTemplateEnabled {
            get {
                return this.linkTemplateEnabledField;
            }
            set {
                this.linkTemplateEnabledField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool linkTemplateEnabledSpecified {
            get {
                return this.linkTemplateEnabledFieldSpecified;
            }
            set {
                this.linkTemplateEnabledFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=14)]
        public string linkTooltip {
            get {
                return this.linkTooltipField;
            }
            set {
                this.linkTooltipField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("members", Order=15)]
        public WaveXmdDimensionMember[] members {
            get {
                return this.membersField;
            }
            set {
                this.membersField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=16)]
        public string origin {
            get {
                return this.originField;
            }
            set {
                this.originField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("recordDisplayFields", Order=17)]
        public WaveXmdRecordDisplayLookup[] recordDisplayFields {
            get {
                return this.recordDisplayFieldsField;
            }
            set {
                this.recordDisplayFieldsField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=18)]
        public string recordIdField {
            get {
                return this.recordIdFieldField;
            }
            set {
                this.recordIdFieldField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=19)]
        public string recordOrganizationIdField {
            get {
                return this.recordOrganizationIdFieldField;
            }
            set {
                this.recordOrganizationIdFieldField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("salesforceActions", Order=20)]
        public WaveXmdDimensionSalesforceAction[] salesforceActions {
            get {
                return this.salesforceActionsField;
            }
            set {
                this.salesforceActionsField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=21)]
        public bool salesforceActionsEnabled {
            get {
                return this.salesforceActionsEnabledField;
            }
            set {
                this.salesforceActionsEnabledField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool salesforceActionsEnabledSpecified {
            get {
                return this.salesforceActionsEnabledFieldSpecified;
            }
            set {
                this.salesforceActionsEnabledFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=22)]
        public int showDetailsDefaultFieldIndex {
            get {
                return this.showDetailsDefaultFieldIndexField;
            }
            set {
                this.showDetailsDefaultFieldIndexField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool showDetailsDefaultFieldIndexSpecified {
            get {
                return this.showDetailsDefaultFieldIndexFieldSpecified;
            }
            set {
                this.showDetailsDefaultFieldIndexFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=23)]
        public bool showInExplorer {
            get {
                return this.showInExplorerField;
            }
            set {
                this.showInExplorerField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool showInExplorerSpecified {
            get {
                return this.showInExplorerFieldSpecified;
            }
            set {
                this.showInExplorerFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=24)]
        public int sortIndex {
            get {
                return this.sortIndexField;
            }
            set {
                this.sortIndexField = value;
            }
        }
    }
}
