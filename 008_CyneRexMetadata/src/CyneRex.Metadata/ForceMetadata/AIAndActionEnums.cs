using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace CyneRex.Metadata.ForceMetadata
{
	[GeneratedCode( "Microsoft.Tools.ServiceModel.Svcutil", "2.1.0" )]
	[XmlType( Namespace = "http://soap.sforce.com/2006/04/metadata" )]
	public enum AIFilterOperation
	{
		And,
		Or,
		Not,
		LessThan,
		LessThanOrEqual,
		GreaterThan,
		GreaterThanOrEqual,
		Equals,
		NotEquals,
		Add,
		Subtract,
		Multiply,
		Divide,
		IsNull,
		IsNotNull,
		StartsWith,
		EndsWith,
		Contains,
		Concat,
		DoesNotContain,
		Between,
		In
	}

	[GeneratedCode( "Microsoft.Tools.ServiceModel.Svcutil", "2.1.0" )]
	[XmlType( Namespace = "http://soap.sforce.com/2006/04/metadata" )]
	public enum AIPredictionType
	{
		ScoringSpecificOutcome,
		BinaryClassification,
		MulticlassClassification,
		Regression,
		LanguageDetection,
		DeepLearningIntentClassification,
		DeepLearningNameEntityRecognition,
		GlobalDeepLearningIntentClassification,
		GlobalDeepLearningNameEntityRecognition
	}

	[GeneratedCode( "Microsoft.Tools.ServiceModel.Svcutil", "2.1.0" )]
	[XmlType( Namespace = "http://soap.sforce.com/2006/04/metadata" )]
	public enum AIValueType
	{
		Number,
		String,
		Boolean,
		Date,
		DateTime,
		Supplier,
		Currency,
		Varchar,
		Comparison
	}

	[GeneratedCode( "Microsoft.Tools.ServiceModel.Svcutil", "2.1.0" )]
	[XmlType( Namespace = "http://soap.sforce.com/2006/04/metadata" )]
	public enum ActionEmailRecipientTypes
	{
		group,
		role,
		user,
		opportunityTeam,
		accountTeam,
		roleSubordinates,
		owner,
		creator,
		partnerUser,
		accountOwner,
		customerPortalUser,
		portalRole,
		portalRoleSubordinates,
		contactLookup,
		userLookup,
		roleSubordinatesInternal,
		email,
		caseTeam,
		campaignMemberDerivedOwner
	}

	[GeneratedCode( "Microsoft.Tools.ServiceModel.Svcutil", "2.1.0" )]
	[XmlType( Namespace = "http://soap.sforce.com/2006/04/metadata" )]
	public enum ActionTaskAssignedToTypes
	{
		user,
		role,
		opportunityTeam,
		accountTeam,
		owner,
		accountOwner,
		creator,
		accountCreator,
		partnerUser,
		portalRole
	}
}
