using System.Collections.Generic;
using System.Web.Mvc;

namespace Nova.Commons.Web
{
	/// <summary>
	/// Renders the action's view with itself as the model.
	/// </summary>
	public class ViewModelList<T> : ViewResult
	{
		public IList<T> List { get; set; }

		public override void ExecuteResult(ControllerContext context)
		{
			this.ViewData.Model = this;
			base.ExecuteResult(context);
		}
	}
}
