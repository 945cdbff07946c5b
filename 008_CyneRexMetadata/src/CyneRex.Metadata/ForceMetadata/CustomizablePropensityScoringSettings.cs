namespace CyneRex.Metadata.ForceMetadata
{
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
	public partial class CustomizablePropensityScoringSettings : Metadata
	{
		
		private bool enableCpsPrefField;
		
		private bool enableCpsPrefFieldSpecified;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public bool enableCpsPref
		{
			get
			{
				return this.enableCpsPrefField;
			}
			set
			{
				this.enableCpsPrefField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool enableCpsPrefSpecified
		{
			get
			{
				return this.enableCpsPrefFieldSpecified;
			}
			set
			{
				this.enableCpsPrefFieldSpecified = value;
			}
		}
	}
}
