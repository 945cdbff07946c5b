namespace CyneRex.Metadata.ForceMetadata
{
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
	public partial class CustomTab : Metadata
	{	
		private ActionOverride[] actionOverridesField;
		
		private string auraComponentField;
		
		private bool customObjectField;
		
		private bool customObjectFieldSpecified;
		
		private string descriptionField;
		
		private string flexiPageField;
		
		private int frameHeightField;
		
		private bool frameHeightFieldSpecified;
		
		private bool hasSidebarField;
		
		private bool hasSidebarFieldSpecified;
		
		private string iconField;
		
		private string labelField;
		
		private string lwcComponentField;
		
		private string motifField;
		
		private string pageField;
		
		private string scontrolField;
		
		private string splashPageLinkField;
		
		private string urlField;
		
		private Encoding urlEncodingKeyField;
		
		private bool urlEncodingKeyFieldSpecified;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("actionOverrides", Order=0)]
		public ActionOverride[] actionOverrides
		{
			get
			{
				return this.actionOverridesField;
			}
			set
			{
				this.actionOverridesField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public string auraComponent
		{
			get
			{
				return this.auraComponentField;
			}
			set
			{
				this.auraComponentField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=2)]
		public bool customObject
		{
			get
			{
				return this.customObjectField;
			}
			set
			{
				this.customObjectField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool customObjectSpecified
		{
			get
			{
				return this.customObjectFieldSpecified;
			}
			set
			{
				this.customObjectFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=3)]
		public string description
		{
			get
			{
				return this.descriptionField;
			}
			set
			{
				this.descriptionField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=4)]
		public string flexiPage
		{
			get
			{
				return this.flexiPageField;
			}
			set
			{
				this.flexiPageField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=5)]
		public int frameHeight
		{
			get
			{
				return this.frameHeightField;
			}
			set
			{
				this.frameHeightField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool frameHeightSpecified
		{
			get
			{
				return this.frameHeightFieldSpecified;
			}
			set
			{
				this.frameHeightFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=6)]
		public bool hasSidebar
		{
			get
			{
				return this.hasSidebarField;
			}
			set
			{
				this.hasSidebarField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool hasSidebarSpecified
		{
			get
			{
				return this.hasSidebarFieldSpecified;
			}
			set
			{
				this.hasSidebarFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=7)]
		public string icon
		{
			get
			{
				return this.iconField;
			}
			set
			{
				this.iconField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=8)]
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
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=9)]
		public string lwcComponent
		{
			get
			{
				return this.lwcComponentField;
			}
			set
			{
				this.lwcComponentField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=10)]
		public string motif
		{
			get
			{
				return this.motifField;
			}
			set
			{
				this.motifField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=11)]
		public string page
		{
			get
			{
				return this.pageField;
			}
			set
			{
				this.pageField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=12)]
		public string scontrol
		{
			get
			{
				return this.scontrolField;
			}
			set
			{
				this.scontrolField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=13)]
		public string splashPageLink
		{
			get
			{
				return this.splashPageLinkField;
			}
			set
			{
				this.splashPageLinkField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=14)]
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
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=15)]
		public Encoding urlEncodingKey
		{
			get
			{
				return this.urlEncodingKeyField;
			}
			set
			{
				this.urlEncodingKeyField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool urlEncodingKeySpecified
		{
			get
			{
				return this.urlEncodingKeyFieldSpecified;
			}
			set
			{
				this.urlEncodingKeyFieldSpecified = value;
			}
		}
	}
}
