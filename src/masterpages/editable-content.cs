/*
 * Abstract page base through which a master page hands search text to content pages.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace MasterPages
{
	// Inherits System.Web.UI.Page.
	public abstract class MyContent : Page {
		/// <summary>
		/// Site1.HandleSearch calls this with its TextBox text; each concrete page decides what to
		/// show.
		/// </summary>
		public abstract void Search(String text);
	}
}
