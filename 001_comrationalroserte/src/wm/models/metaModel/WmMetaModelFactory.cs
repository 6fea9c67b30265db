/*
 * Static factory for the web model: empty models, virtual directories, forms, token data, and
 * HTML, JSP and ASP pages. Page creation follows one chain. The no-argument overload supplies
 * fresh token data, the one-argument overload supplies a null file system element, and the
 * two-argument overload builds the page with an empty name. The "Simple" JSP and ASP methods make
 * only the server page. createJspPage and createAspPage also link the server page by a build
 * relation to a new HTML client page. createPopulatedMetaModel_Test1 builds a small fixed model.
 */
namespace com.rational.rose.rte.wm.models.metaModel
{
	
	using System;
	using com.rational.rose.rte.common.fileSystem;
	using com.rational.rose.rte.common.models.storage;
	using com.rational.rose.rte.wm.constants;
	using com.rational.rose.rte.wm.models.metaModel.classes;
	using com.rational.rose.rte.wm.models.metaModel.classes.asp;
	using com.rational.rose.rte.wm.models.metaModel.classes.html;
	using com.rational.rose.rte.wm.models.metaModel.classes.jsp;
	using IVirtualDirectory = com.rational.rose.rte.wm.models.metaModel.components.IVirtualDirectory;
	using IVirtualDirectoryCollection = com.rational.rose.rte.wm.models.metaModel.components.IVirtualDirectoryCollection;
	using VirtualDirectory = com.rational.rose.rte.wm.models.metaModel.components.VirtualDirectory;
	using VirtualDirectoryCollection = com.rational.rose.rte.wm.models.metaModel.components.VirtualDirectoryCollection;
	
	public class WmMetaModelFactory
	{
		/// <summary>
		/// Each read yields a new resolver instance, so no resolver state carries over between
		/// calls.
		/// </summary>
		public static IWmMetaModelResolver Resolver
		{
			get
			{
				return new WmMetaModelResolver();
			}
			
		}
		
		/// <summary> Returns a new, empty meta model that supports wm. This is the same as
		/// demetra but allows model level operations agnostic to the actual model instance </summary>
		public static IWmMetaModel createMetaModel()
		{
			// Each call gives a separate model with its own empty directory collection.
			return new WmMetaModel();
		}
		
		public static IVirtualDirectory createVirtualDirectory(System.String name, System.String url, IFileSystemElement fileSystemElement, Platform platform)
		{
			return createVirtualDirectory(name, url, fileSystemElement, platform, null);
		}
		
		/// <summary>
		/// Only name, url, file system element and platform reach the VirtualDirectory constructor.
		/// </summary>
		public static IVirtualDirectory createVirtualDirectory(System.String name, System.String url, IFileSystemElement fileSystemElement, Platform platform, ITokenData tokenData)
		{
			IVirtualDirectory virtualDirectory = new VirtualDirectory(name, url, fileSystemElement, platform);
			return virtualDirectory;
		}
		
		/// <summary>
		/// Default directory: empty name and url, with null file system element and platform.
		/// </summary>
		public static IVirtualDirectory createVirtualDirectory()
		{
			return createVirtualDirectory("", "", null, null);
		}
		
        public static IVirtualDirectoryCollection createVirtualDirectoryCollection()
		{
			return new VirtualDirectoryCollection();	
		}

		public static IForm createForm(ITokenData tokenData)
		{
			// The form starts with no body. Its token data is set after construction and may be
			// null if the caller passes null.
			IForm form = new Form((Body) null);
			form.TokenData = tokenData;
			return form;
		}

		public static IHtmlPage createHtmlPage()
		{
			// A new token data object is made per page, so pages built this way never share token
			// data.
			return createHtmlPage(createTokenData());
		}

		public static IHtmlPage createHtmlPage(ITokenData tokenData)
		{
			return createHtmlPage(null, tokenData);
		}

		public static IHtmlPage createHtmlPage(IFileSystemElement fileSystemElement, ITokenData tokenData)
		{
			// The page starts with an empty name. Token data and file system element are assigned
			// afterwards, either of which may be null.
			IHtmlPage htmlPage = new HtmlPage("");
			htmlPage.TokenData = tokenData;
		    htmlPage.FileSystemElement = fileSystemElement;
			return htmlPage;
		}

		public static IJspPage createJspPageSimple()
		{
			return createJspPageSimple(createTokenData());
		}

		public static IJspPage createJspPageSimple(ITokenData tokenData)
		{
			return createJspPageSimple(null, tokenData);
		}

		public static IJspPage createJspPageSimple(IFileSystemElement fileSystemElement, ITokenData tokenData)
		{
			// Same construction as the HTML page, without a built client page.
			IJspPage jspPage = new JspPage("");
			jspPage.TokenData = tokenData;
            jspPage.FileSystemElement = fileSystemElement;
			return jspPage;
		}
		public static IJspPage createJspPage()
		{
			return createJspPage(createTokenData());
		}

		public static IJspPage createJspPage(ITokenData tokenData)
		{
			return createJspPage(null, tokenData);
		}

		/// <summary>
		/// Also creates the client page that the JSP page builds (createBuiltClientPage).
		/// </summary>
		public static IJspPage createJspPage(IFileSystemElement fileSystemElement, ITokenData tokenData)
		{
			// Builds the bare JSP page first, then adds the built client page. Both receive the
			// same file system element argument.
			IJspPage jspPage = createJspPageSimple(fileSystemElement, tokenData);
			jspPage.createBuildRelation(createBuiltClientPage(fileSystemElement));
			return jspPage;
		}

		/// <summary>
		/// The client page a server page builds: it gets a new file system element with the server
		/// page's fully qualified name, or none when fileSystemElement is null, and its own empty
		/// token data.
		/// </summary>
		private static IClientPage createBuiltClientPage(IFileSystemElement fileSystemElement)
		{
			IFileSystemElement virtualRequest = null;
			if (fileSystemElement != null)
			{
				virtualRequest = new com.rational.rose.rte.common.fileSystem.FileSystemElement(fileSystemElement.FullyQualifiedName);
			}
			// The client page gets fresh token data, not the server page's.
			return createHtmlPage(virtualRequest, createTokenData());
		}

		public static IAspPage createASPPageSimple()
		{
			return createAspPageSimple(createTokenData());
		}

		public static IAspPage createAspPageSimple(ITokenData tokenData)
		{	
			return createAspPageSimple(null, tokenData);
		}

		public static IAspPage createAspPageSimple(IFileSystemElement fileSystemElement, ITokenData tokenData)
		{
			// Same steps as the JSP and HTML variants.
			IAspPage aspPage = new AspPage("");
			aspPage.TokenData = tokenData;
		    aspPage.FileSystemElement = fileSystemElement;
			return aspPage;
		}
		
		public static IAspPage createAspPage()
		{
			return createAspPage(createTokenData());
		}

		public static IAspPage createAspPage(ITokenData tokenData)
		{
			return createAspPage(null, tokenData);
		}

		/// <summary>
		/// Mirrors createJspPage: the ASP page gets its built client page (createBuiltClientPage).
		/// </summary>
		public static IAspPage createAspPage(IFileSystemElement fileSystemElement, ITokenData tokenData)
		{
			IAspPage aspPage = createAspPageSimple(fileSystemElement, tokenData);
			// The build relation is added after the ASP page has its token data and file system
			// element.
			aspPage.createBuildRelation(createBuiltClientPage(fileSystemElement));
			return aspPage;
		}

		/// <summary>
		/// Uses the first "."-delimited token plus ".html": "index.asp" becomes "index.html" and
		/// "a.b.jsp" becomes "a.html". If the tokenizer yields no token, the input name is returned
		/// unchanged.
		/// </summary>
		private static System.String getClientPageName(System.String serverPageName)
		{	
			System.String clientPageName = serverPageName;
			SupportClass.Tokenizer tokenizer = new SupportClass.Tokenizer(serverPageName, ".");
			if (tokenizer.HasMoreTokens())
			{	
				System.String firstToken = tokenizer.NextToken();
				clientPageName = firstToken + ".html";
            }
			
			return clientPageName;
		}

		public static ITokenData createTokenData()
		{
			// Returns a new, separate token data object on every call.
			return new TokenData();
		}

		/// <summary>
		/// Builds a model holding one JSP virtual directory named MyVirtualDir, with url "$RootDir"
		/// and a fixed local folder.
		/// </summary>
		public static IWmMetaModel createPopulatedMetaModel_Test1()
		{
			IWmMetaModel model = createMetaModel();
			IFileSystemElement fileSystemElement = new com.rational.rose.rte.common.fileSystem.FileSystemElement(@"E:\temp\wm-xml\testdata");
			Platform platform = Platform.JSP;
			// The model's createVirtualDirectory both creates the directory and adds it, so the
			// return value is not needed here.
			model.createVirtualDirectory("MyVirtualDir", "$RootDir", fileSystemElement, platform);
			return model;
		}
	}
}
