// Stand-in for Mvc3ConditionalValidation's RequiredIfAttribute, which no reachable registry serves: only the members this site calls.
using System.ComponentModel.DataAnnotations;

namespace Mvc3ConditionalValidation.Validation
{
	/// <summary>
	/// Required (not null, empty or white space) only while the property named by dependentProperty of the object being
	/// validated equals targetValue. On a metadata class the object is the model the metadata describes.
	/// </summary>
	public class RequiredIfAttribute : ValidationAttribute
	{
		public RequiredIfAttribute(string dependentProperty, object targetValue)
		{
			DependentProperty = dependentProperty;
			TargetValue = targetValue;
		}

		public string DependentProperty { get; }

		public object TargetValue { get; }

		protected override ValidationResult IsValid(object value, ValidationContext validationContext)
		{
			var dependent = validationContext.ObjectInstance?.GetType().GetProperty(DependentProperty);
			if (dependent == null || !Equals(dependent.GetValue(validationContext.ObjectInstance), TargetValue)) { return ValidationResult.Success; }
			if (value != null && !(value is string text && string.IsNullOrWhiteSpace(text))) { return ValidationResult.Success; }
			return new ValidationResult(FormatErrorMessage(validationContext.DisplayName), validationContext.MemberName == null ? null : new[] { validationContext.MemberName });
		}
	}
}
