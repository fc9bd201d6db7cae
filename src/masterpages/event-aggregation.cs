using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace MasterPages
{
	public class Site2 : MasterPage {
		protected ContentPlaceHolder head;
		protected HtmlForm form1;
		protected Label Label1;
		protected TextBox TextBox1;
		protected Button Button1;
		protected ContentPlaceHolder ContentPlaceHolder1;
		
		// The event is backed by a private multicast delegate.
		private EventHandler _search;
		// We will provide a public property.
		public event EventHandler Search {
			// Combine on a null field yields just the new handler, and Remove yields null after
			// the last one, which HandleSearch checks for.
			add { _search = (EventHandler)Delegate.Combine(_search, value); }
			remove { _search = (EventHandler)Delegate.Remove(_search, value); }
		}

		// HandleSearch will provide a place to subscribe.
		protected void HandleSearch(Object sender, EventArgs e) {
			// If anything is subscribed, raise the event.
			if(_search != null) _search(TextBox1, e);
		}
	}

	// We can now subscribe to the event.
	public class WebForm1 : System.Web.UI.Page {
		protected Label Label1;

		// First we must cast the master page because it is of MasterPage
		// type.
		public Site2 Master {
			// Throws if this page runs under any master other than Site2.
			get { return (Site2)base.Master; }
		}

		protected void Page_Load(object sender, System.EventArgs e) {
			// Subscribe to the event.
			Master.Search += this.HandleSearch;
		}

		// The master hands on its TextBox as the sender.
		protected void HandleSearch(Object sender, EventArgs e) {
			// This cast holds only while the master passes TextBox1 as the sender.
			Label1.Text = ((TextBox)sender).Text;
		}
	}
}
