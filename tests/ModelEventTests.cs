/*
 * Checks the add-in's answers to host model events: a test builds pages through the context menu,
 * changes the host model directly, then calls the matching On… handler as the host would. It then
 * reads the stereotype or tags the add-in wrote. An empty stereotype after the event means the
 * add-in declined to classify the element. Any dialog a handler opens is answered beforehand with
 * answer.
 */
using System.Windows.Forms;
using Interop.Rational.RationalRose;
using com.rational.rose.rte.wm;
using com.rational.rose.rte.wm.interaction.dialogs;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The add-in's reactions to the host's model events: the host changes its model, then fires the event.
	/// </summary>
	public class ModelEventTests : WebModelerSession
	{
		/// <summary>A page made through the add-in's menu: "1" a client page, "2" a server page.</summary>
		private IRoseClass page(IRoseCategory vd, string menuItem)
		{
			pick(menuItem, vd);
			// The newest class is the last one, and collections are 1-based, so GetAt(Count)
			// returns it.
			return vd.Classes.GetAt(vd.Classes.Count);
		}

		/// <summary>The host draws an association from a to b and tells the add-in.</summary>
		private IRoseAssociation draw(IRoseClass a, IRoseClass b)
		{
			// Unnamed association whose supplier is looked up by qualified name. The event is
			// fired only after the host holds it.
			IRoseAssociation association = a.AddAssociation("", b.GetQualifiedName());
			Addin.OnNewModelElement(Rose, association);
			return association;
		}

		private static string tag(IRoseItem item, string name)
		{
			// Read through the add-in's own facade by the item's unique ID rather than by parsing
			// the property string.
			return WebModelerFactory.Instance.RTEFacade.findItemWithId(item.GetUniqueID()).getTagValue("Web Modeler", name);
		}

		[Fact]
		public void LinkBetweenClientPagesButNotToABuiltPage()
		{
			IRoseCategory vd = addVirtualDirectory("site", "/tmp/site");
			IRoseClass a = page(vd, "1"), b = page(vd, "1"), s = page(vd, "2");
			Assert.Equal("Link", draw(a, b).Stereotype);
			bool told = false;
			answer<Form>(message => { told = true; message.Close(); });
			// A server page's first nested class is its built client page, as the toolbar test
			// shows. A link to it is refused and a message box is shown.
			Assert.Equal("", draw(a, s.GetAllNestedClasses().GetAt(1)).Stereotype);
			Assert.True(told);
		}

		[Fact]
		public void ClientPageBuildsItsOwnFormOnly()
		{
			IRoseCategory vd = addVirtualDirectory("site", "/tmp/site");
			IRoseClass a = page(vd, "1"), b = page(vd, "1");
			pick("3", a);
			IRoseClass form = a.GetAllNestedClasses().GetAt(1);
			Assert.Equal("Build", draw(a, form).Stereotype);
			// The form belongs to a, so the same drawing from b gets no stereotype.
			Assert.Equal("", draw(b, form).Stereotype);
		}

		[Fact]
		public void ServerPageAssociationTakesTheDialogsChoice()
		{
			IRoseCategory vd = addVirtualDirectory("site", "/tmp/site");
			IRoseClass client = page(vd, "1"), s = page(vd, "2"), t = page(vd, "2");
			answer<AddAssociationFromServerToServerDialog>(d =>
			{
				field<RadioButton>(d, "m_includeRadioButton").Checked = true;
				field<Button>(d, "m_okButton").PerformClick();
			});
			IRoseAssociation include = draw(s, t);
			Assert.Equal("Include", include.Stereotype);
			// Choosing Include leaves the "page" tag empty.
			Assert.Equal("", tag(include, "page"));
			// Cancelling the dialog leaves the association without a stereotype.
			answer<AddAssociationFromServerToClientDialog>(d => field<Button>(d, "m_cancelButton").PerformClick());
			Assert.Equal("", draw(s, client).Stereotype);
		}

		[Fact]
		public void JspPageUsesAJavaClassAsABean()
		{
			IRoseClass s = page(addVirtualDirectory("site", "/tmp/site"), "2");
			// The Java module sits in subsystem "shop", which yields "shop.Cart" as the bean's
			// class tag.
			IRoseModule module = Model.RootSubsystem.AddSubsystem("shop").AddModule("Cart");
			module.AssignedLanguage = "Java";
			IRoseClass cart = Model.RootCategory.AddClass("Cart");
			cart.AddAssignedModule(module);
			answer<AddAssociationFromJspToJavaClassDialog>(d =>
			{
				field<TextBox>(d, "m_idEdit").Text = "cart";
				field<ComboBox>(d, "m_scopeComboBox").Text = "session";
				field<Button>(d, "m_okButton").PerformClick();
			});
			IRoseAssociation bean = draw(s, cart);
			Assert.Equal("Use Bean", bean.Stereotype);
			Assert.Equal("shop.Cart", tag(bean, "class"));
			Assert.Equal("cart", tag(bean, "id"));
			Assert.Equal("session", tag(bean, "scope"));
		}

		[Fact]
		public void ServerPageDrawnFromTheToolbarGetsItsBuiltPage()
		{
			IRoseClass search = addVirtualDirectory("site", "/tmp/site").AddClass("Search");
			search.Stereotype = "Server Page";
			Addin.OnNewModelElement(Rose, search);
			IRoseClass built = search.GetAllNestedClasses().GetAt(1);
			Assert.Equal("Search_Client", built.Name);
			Assert.Equal("Client Page", built.Stereotype);
			Assert.Equal("Build", search.GetAssociations().GetAt(1).Stereotype);
		}

		/// <summary>An input stereotyped in the host has none of its tags yet: each edit writes its tag.</summary>
		[Fact]
		public void InputTagsFollowNameTypeAndValue()
		{
			IRoseClass form = addVirtualDirectory("site", "/tmp/site").AddClass("find");
			IRoseAttribute input = form.AddAttribute("user", "text", "");
			input.Stereotype = "HTML Input";
			input.Name = "login";
			// Each edit is reported by its own event with its own code, and each one writes the
			// matching tag.
			Addin.OnModifiedModelElement(Rose, input, 1);
			input.Type = "password";
			Addin.OnModifiedModelElement(Rose, input, 6);
			input.InitValue = "guest";
			Addin.OnModifiedModelElement(Rose, input, 7);
			Assert.Equal("login", tag(input, "Name"));
			Assert.Equal("password", tag(input, "Type"));
			Assert.Equal("guest", tag(input, "Value"));
		}

		[Fact]
		public void DeletingASubmitClearsTheFormsAction()
		{
			IRoseCategory vd = addVirtualDirectory("site", "/tmp/site");
			IRoseClass a = page(vd, "1"), s = page(vd, "2");
			pick("3", a);
			IRoseClass form = a.GetAllNestedClasses().GetAt(1);
			IRoseAssociation submit = draw(form, s);
			Assert.Equal("Submit", submit.Stereotype);
			// The Action tag is set by hand so that its clearing on delete can be seen.
			WebModelerFactory.Instance.RTEFacade.getClass(form).setTagValue("Web Modeler", "", "Action", "ServerPage.jsp");
			// Removed from the host before the event, in the same order the host follows.
			form.DeleteAssociation(submit);
			Addin.OnDeletedModelElement(Rose, submit);
			Assert.Equal("", tag(form, "Action"));
		}

		[Fact]
		public void EventsAreHandledAfterTestFromToolsMenu()
		{
			IRoseCategory vd = addVirtualDirectory("site", "/tmp/site");
			IRoseClass a = page(vd, "1"), b = page(vd, "1");
			select(a, b);
			// After the tools-menu run on the selection, the association event still gets a
			// stereotype.
			Addin.TestFromToolsMenu(Rose);
			Assert.Equal("Link", draw(a, b).Stereotype);
		}
	}
}
