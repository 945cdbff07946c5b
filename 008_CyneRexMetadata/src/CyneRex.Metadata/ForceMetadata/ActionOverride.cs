namespace CyneRex.Metadata.ForceMetadata
{
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AppActionOverride))]
	public partial class ActionOverride
	{
		private string actionNameField;
		
		private string commentField;
		
		private string contentField;
		
		private FormFactor formFactorField;
		
		private bool formFactorFieldSpecified;
		
		private bool skipRecordTypeSelectField;
		
		private bool skipRecordTypeSelectFieldSpecified;
		
		private ActionOverrideType typeField;
		
		private bool typeFieldSpecified;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public string actionName
		{
			get
			{
				return this.actionNameField;
			}
			set
			{
				this.actionNameField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public string comment
		{
			get
			{
				return this.commentField;
			}
			set
			{
				this.commentField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=2)]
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
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=3)]
		public FormFactor formFactor
		{
			get
			{
				return this.formFactorField;
			}
			set
			{
				this.formFactorField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool formFactorSpecified
		{
			get
			{
				return this.formFactorFieldSpecified;
			}
			set
			{
				this.formFactorFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=4)]
		public bool skipRecordTypeSelect
		{
			get
			{
				return this.skipRecordTypeSelectField;
			}
			set
			{
				this.skipRecordTypeSelectField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool skipRecordTypeSelectSpecified
		{
			get
			{
				return this.skipRecordTypeSelectFieldSpecified;
			}
			set
			{
				this.skipRecordTypeSelectFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=5)]
		public ActionOverrideType type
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
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool typeSpecified
		{
			get
			{
				return this.typeFieldSpecified;
			}
			set
			{
				this.typeFieldSpecified = value;
			}
		}
	}
}
