using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace MasterPages
{
	// Inherits System.Web.UI.MasterPage.
	public class Site1 : MasterPage {
		protected ContentPlaceHolder head;
		protected HtmlForm form1;
		protected Label Label1;
		protected TextBox TextBox1;
		protected ContentPlaceHolder ContentPlaceHolder1;

		protected void HandleSearch(Object sender, EventArgs e) {
			// Cast the page to MyContent so this page can call out to the
			// Search method. This is necessary because we know a priori
			// that all pages using this master page will inherit from
			// MyContent.
			MyContent page = this.Page as MyContent;
			
			// If the page didn't inherit from MyContent we won't be able to
			// cast it and pass.
			if (page == null) return;

			// An empty text box still calls Search, passing an empty string.
			page.Search(TextBox1.Text);
		}
	}

	// Inherit from the MyContent class which holds the abstract method.
	public class Default : MyContent {
		protected Label Label1;

		protected void Page_Load(object sender, EventArgs e) {}

		// Override the MyContent's abstract Search method.
		public override void Search(String text) {
			// This Label1 belongs to the content page, not to the master's Label1 of the same
			// name.
			Label1.Text = text;
		}
	}
}
