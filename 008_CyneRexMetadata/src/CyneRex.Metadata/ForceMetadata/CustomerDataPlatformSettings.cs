namespace CyneRex.Metadata.ForceMetadata
{
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
	public partial class CustomerDataPlatformSettings : Metadata
	{
		private bool enableCustomerDataPlatformField;
		
		private bool enableCustomerDataPlatformFieldSpecified;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public bool enableCustomerDataPlatform
		{
			get
			{
				return this.enableCustomerDataPlatformField;
			}
			set
			{
				this.enableCustomerDataPlatformField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool enableCustomerDataPlatformSpecified
		{
			get
			{
				return this.enableCustomerDataPlatformFieldSpecified;
			}
			set
			{
				this.enableCustomerDataPlatformFieldSpecified = value;
			}
		}
	}
}
