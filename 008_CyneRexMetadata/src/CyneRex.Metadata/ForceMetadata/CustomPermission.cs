namespace CyneRex.Metadata.ForceMetadata
{
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
	public partial class CustomPermission : Metadata
	{
		private string connectedAppField;
		
		private string descriptionField;
		
		private bool isLicensedField;
		
		private string labelField;
		
		private CustomPermissionDependencyRequired[] requiredPermissionField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public string connectedApp
		{
			get
			{
				return this.connectedAppField;
			}
			set
			{
				this.connectedAppField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
		[System.Xml.Serialization.XmlElementAttribute(Order=2)]
		public bool isLicensed
		{
			get
			{
				return this.isLicensedField;
			}
			set
			{
				this.isLicensedField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=3)]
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
		[System.Xml.Serialization.XmlElementAttribute("requiredPermission", Order=4)]
		public CustomPermissionDependencyRequired[] requiredPermission
		{
			get
			{
				return this.requiredPermissionField;
			}
			set
			{
				this.requiredPermissionField = value;
			}
		}
	}
}
