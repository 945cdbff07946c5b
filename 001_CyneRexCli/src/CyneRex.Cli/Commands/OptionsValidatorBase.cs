/*
 * Base for option validators. Subclasses implement the public name-taking Validate and the
 * protected per-options Validate. The static helpers turn property names into user-facing argument
 * references and expose a shared sandbox-name pattern.
 */
using System;
using System.Reflection;
using System.Text.RegularExpressions;
using CyneRex.Cli.Arguments.Attributes;
using Microsoft.Extensions.Options;

namespace CyneRex.Cli.Commands
{
    internal abstract class OptionsValidatorBase<TOptions> : IValidateOptions<TOptions>
        where TOptions : class
    {
        public abstract ValidateOptionsResult Validate(string name, TOptions options);
        protected abstract ValidateOptionsResult Validate(TOptions options);

        /// <summary>
        /// The pattern accepts only ASCII letters and digits. Because of '*' it also matches an
        /// empty string.
        /// </summary>
        protected static Regex SandboxNameValidationRegex() {
            return sSandboxNameValidationRegex;
        }

        protected static string GetPropertyReferenceText(string propertyName) {
            return GetPropertyReferenceText(typeof(TOptions), propertyName);
        }

        /// <summary>
        /// An unknown property name throws ArgumentException. A property with an argument
        /// attribute, inherited ones included, gives "--" plus the camel-cased argument name,
        /// falling back to the property name, then the property name in parentheses. A property
        /// without such an attribute returns its bare name.
        /// </summary>
        protected static string GetPropertyReferenceText(Type containingType, string propertyName) {
            PropertyInfo propertyInfo = containingType.GetProperty(propertyName);
            if (propertyInfo == null) {
                throw new ArgumentException($"No property with name '{propertyName}' exists on type '{containingType.Name}'.", nameof(propertyName));
            }

            ArgumentAttributeBase argAttribute = propertyInfo.GetCustomAttribute<ArgumentAttributeBase>(true);
            if (argAttribute != null) {
                string argName = argAttribute.Name ?? propertyName;
                return $"--{StringUtility.ToCamelCase(argName)} ({propertyName})";
            }
            return propertyName;
        }

        private static readonly Regex sSandboxNameValidationRegex = new("^[a-zA-Z0-9]*$");

    }
}
