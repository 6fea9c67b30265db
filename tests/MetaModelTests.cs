/*
 * Builds web meta models from the sample site under data/site and checks three stages of the
 * chain: the parsed elements of each page, the link targets after resolution, and the states that
 * synchronizing two models leaves on the original. Construct initializes the shared factory,
 * parses every file under a folder and passes the parse data with a list of virtual directories to
 * the model constructor. Page looks a page up by exact name among client pages first, then server
 * pages. Target reads a link element's target and returns null when there is no link. The
 * synchronization test works on a temporary copy of the site, which its finally block always
 * deletes.
 */
using System;
using System.Collections;
using System.IO;
using com.rational.rose.rte.common.fileSystem;
using com.rational.rose.rte.common.interaction.wizards;
using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.common.services.parser;
using com.rational.rose.rte.wm;
using com.rational.rose.rte.wm.constants;
using com.rational.rose.rte.wm.models.metaModel;
using com.rational.rose.rte.wm.models.metaModel.classes;
using com.rational.rose.rte.wm.models.metaModel.classes.asp;
using com.rational.rose.rte.wm.models.metaModel.classes.html;
using com.rational.rose.rte.wm.models.metaModel.classes.jsp;
using com.rational.rose.rte.wm.models.metaModel.components;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The reverse-engineering chain of the web add-in on the site under data/site: parse the files,
	/// build the web model, resolve its links, synchronize two models.
	/// </summary>
	public class MetaModelTests
	{
		/// <summary>
		/// Resolved three folders above the test binaries' directory, so it finds data/site only
		/// while the build output sits three levels below the project folder.
		/// </summary>
		static readonly string Site = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../data/site"));

		/// <summary>Parses every file under dir into a model with one virtual directory "site" per given folder.</summary>
		static IWmMetaModel Construct(string dir, params string[] virtualDirectories)
		{
			WebModelerFactory factory = WebModelerFactory.Instance;
			// Runs on the shared singleton at every construction, before any facade is read.
			factory.initialize();
			IFileSystemFacade fileSystem = factory.FileSystemFacade;
			// Every file under dir, sub folders included, goes into one collection, so files of an
			// extra virtual directory are parsed in this same pass.
			IFileSystemElementCollection files = fileSystem.createEmptyFileCollection();
			foreach (string file in Directory.GetFiles(dir, "*", SearchOption.AllDirectories))
				files.addElement(fileSystem.createFileSystemElementFromQualifiedFileName(file));
			IParseData parseData = factory.Parser.parse(files);
			IVirtualDirectoryCollection directories = WmMetaModelFactory.createVirtualDirectoryCollection();
			// The root directory is always named "site" on localhost with the ASP platform,
			// whatever dir is. Each extra directory is named after its sub folder, e.g. "sub" over
			// dir/sub.
			directories.addElement(WmMetaModelFactory.createVirtualDirectory("site", "localhost", fileSystem.createFileSystemElementFromQualifiedFileName(dir), Platform.ASP));
			foreach (string sub in virtualDirectories)
				directories.addElement(WmMetaModelFactory.createVirtualDirectory(sub, "localhost", fileSystem.createFileSystemElementFromQualifiedFileName(Path.Combine(dir, sub)), Platform.ASP));
			return factory.MetaModelFromParseDataConstructor.construct(parseData, directories);
		}

		static IPage Page(IWmMetaModel model, string name)
		{
			// Server pages are appended after client pages, so if both kinds share a name the
			// client page is returned. Names are compared exactly, and null comes back when none
			// match.
			IMetaModelItemCollection pages = model.AllClientPages.asMetaModelItemCollection();
			pages.append(model.AllServerPages);
			while (pages.hasMoreElements())
			{
				IPage page = (IPage) pages.nextElement();
				if (page.getName() == name)
					return page;
			}
			return null;
		}

		static IPage Target(ILinkElement element)
		{
			// A missing link yields null, so a caller's getName on the result throws rather than
			// returning a wrong name.
			return element.Link == null ? null : element.Link.Target;
		}

		[Fact]
		public void ParsedSiteHasEachElementOfEachPage()
		{
			// No resolveLinks here, so this test checks only element counts and the attribute
			// values stored in each element's token data.
			IWmMetaModel model = Construct(Site);

			IBody body = ((IHtmlPage) Page(model, "index.html")).getBody();
			Assert.Equal(2, body.AllAnchors.size());
			IForm form = body.AllForms.nextElement();
			Assert.Equal("news.jsp", form.TokenData.getValueByKey("action"));
			// The first input has valueless attributes before another key and before '>'.
			Assert.Equal(2, form.AllInputs.size());
			Assert.Equal("size", form.AllSelects.nextElement().TokenData.getValueByKey("name"));
			Assert.Equal("note", form.AllTextAreas.nextElement().TokenData.getValueByKey("name"));

			IAspPage shop = (IAspPage) Page(model, "shop.asp");
			IFunction total = shop.AllFunctions.nextElement();
			Assert.Equal("total", total.getName());
			// Held in one variable so the two nextElement calls step through the same collection
			// in declaration order: price, then count.
			IParameterCollection parameters = total.AllParameters;
			Assert.Equal("price", parameters.nextElement().getName());
			Assert.Equal("count", parameters.nextElement().getName());
			// The key contains a space.
			Assert.Equal("Shop.Cart", shop.AllComObjectRelations.nextElement().TokenData.getValueByKey("Prog ID"));
			Assert.Equal(1, shop.AllRedirects.size());
			Assert.Equal(1, shop.AllIncludes.size());

			IJspPage news = (IJspPage) Page(model, "news.jsp");
			IFunction title = news.AllFunctions.nextElement();
			Assert.Equal("title", title.getName());
			Assert.Equal("id", title.AllParameters.nextElement().getName());
			Assert.Equal("site.News", news.AllBeanRelations.nextElement().TokenData.getValueByKey("class"));
			Assert.Equal(2, news.AllIncludes.size());
			Assert.Equal(1, news.AllForwards.size());
		}

		[Fact]
		public void LinksIncludesRedirectsAndForwardsResolveToTheirPages()
		{
			// A second virtual directory over site/sub holds a second page.htm; links from the
			// site keep the page stored first.
			IWmMetaModel model = Construct(Site, "sub");
			// Targets are read only after this call. Construct alone is not relied on to set them.
			WmMetaModelFactory.Resolver.resolveLinks(model);

			IBody body = ((IHtmlPage) Page(model, "index.html")).getBody();
			IAnchorCollection anchors = body.AllAnchors;
			Assert.Equal("shop.asp", Target(anchors.nextElement()).getName());
			IPage subPage = Target(anchors.nextElement());
			Assert.Equal("page.htm", subPage.getName());
			Assert.Equal("site", subPage.VirtualDirectory.getName());
			// A form's target is read through its submit, not through a Link as anchors are.
			Assert.Equal("news.jsp", body.AllForms.nextElement().getSubmit().SubmitTarget.getName());
			// The page reached through the second anchor links back to index.html, so resolution
			// also works from that page.
			Assert.Equal("index.html", Target(((IHtmlPage) subPage).getBody().AllAnchors.nextElement()).getName());

			IAspPage shop = (IAspPage) Page(model, "shop.asp");
			Assert.Equal("index.html", Target(shop.AllRedirects.nextElement()).getName());
			Assert.Equal("footer.asp", Target(shop.AllIncludes.nextElement()).getName());

			IJspPage news = (IJspPage) Page(model, "news.jsp");
			ArrayList included = new ArrayList();
			IIncludeCollection includes = news.AllIncludes;
			while (includes.hasMoreElements())
				included.Add(Target(includes.nextElement()).getName());
			// Sorting makes the check independent of the order in which the includes are stored.
			included.Sort();
			Assert.Equal(new[] { "header.jsp", "page.htm" }, included.ToArray(typeof(string)));
			Assert.Equal("shop.asp", Target(news.AllForwards.nextElement()).getName());
		}

		[Fact]
		public void SynchronizingAChangedPageMarksAddedChangedAndDeletedItems()
		{
			// Pages are matched by their file, so the original and the changed page are read from
			// one copy of the site, before and after the change.
			string copy = Path.Combine(Path.GetTempPath(), "MetaModelTests-" + Guid.NewGuid().ToString("N"));
			foreach (string file in Directory.GetFiles(Site, "*", SearchOption.AllDirectories))
			{
				// The part after Site keeps its leading separator, so Site/sub/page.htm becomes
				// copy/sub/page.htm.
				string target = copy + file.Substring(Site.Length);
				// Also creates the copy folder itself when the first file arrives.
				Directory.CreateDirectory(Path.GetDirectoryName(target));
				File.Copy(file, target);
			}
			try
			{
				IWmMetaModel original = Construct(copy);
				string index = Path.Combine(copy, "index.html");
				// FileSystemElement.readInFile leaves its reader open; the finalizer closes it.
				GC.Collect();
				GC.WaitForPendingFinalizers();
				// The value edit changes the "item" input. Swapping the textarea for an email
				// input gives one added and one deleted element, while "gift" stays untouched.
				File.WriteAllText(index, File.ReadAllText(index)
					.Replace("value=\"1\"", "value=\"2\"")
					.Replace("<textarea name=\"note\"></textarea>", "<input type=\"text\" name=\"email\">"));
				// The freshly built model is passed before the original. All states are then read
				// from the original, which must afterwards hold the added email input as well.
				WebModelerFactory.Instance.MetaModelSynchronizer.synchronize(NullStatusCallback.Instance, Construct(copy), original);

				IForm form = ((IHtmlPage) Page(original, "index.html")).getBody().AllForms.nextElement();
				Hashtable inputs = new Hashtable();
				IInputCollection all = form.AllInputs;
				while (all.hasMoreElements())
				{
					IInput input = all.nextElement();
					// Keyed by the name attribute, so two inputs with the same name would leave
					// only the last state.
					inputs[input.TokenData.getValueByKey("name")] = input.getSynchronizeState();
				}
				Assert.True(((SynchronizeState) inputs["item"]).Changed);
				Assert.True(((SynchronizeState) inputs["gift"]).Unchanged);
				Assert.True(((SynchronizeState) inputs["email"]).Added);
				// The deleted textarea stays in the original's collection, marked Deleted.
				Assert.True(form.AllTextAreas.nextElement().getSynchronizeState().Deleted);
			}
			finally
			{
				Directory.Delete(copy, true);
			}
		}
	}
}
