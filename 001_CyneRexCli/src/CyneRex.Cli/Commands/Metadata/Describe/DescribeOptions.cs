/*
 * Arguments for the describe command are only the nested org connection options, and its validator
 * adds no rules of its own.
 */
using Microsoft.Extensions.Options;
using CyneRex.Cli.Arguments;
using CyneRex.Cli.Arguments.Attributes;

namespace CyneRex.Cli.Commands.Metadata.Describe
{
	internal class DescribeOptions : IOrgCommandOptions
	{
		[Options]
		public OrgOptions Org { get; set; }
	}

	internal class DescribeOptionsValidator : OrgCommandOptionsValidatorBase<DescribeOptions>
	{
		protected override ValidateOptionsResult Validate(DescribeOptions options)
		{
			return ValidateOptionsResult.Success;
		}
	}
}
