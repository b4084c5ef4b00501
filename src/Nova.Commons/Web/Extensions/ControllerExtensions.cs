using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Web.Mvc;

namespace Nova.Commons.Web.Extensions
{
	public static class ControllerExtensions
	{
		/// <summary>
		/// Puts the violations of the entity's rules, its validation attributes, into ModelState.
		/// </summary>
		public static void Validate(this Controller controller, object entity)
		{
			var violations = new List<ValidationResult>();
			Validator.TryValidateObject(entity, new ValidationContext(entity, null, null), violations, true);
			foreach (var violation in violations)
				controller.ModelState.AddModelError(violation.MemberNames.FirstOrDefault() ?? "", violation.ErrorMessage);
		}
	}
}
