/*
 * Virtual directory element tying a file system element and server URL to a platform, holding ASP,
 * JSP, client and server page collections, and creating pages from file system elements.
 */
using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.wm.models.metaModel.classes.jsp;
using com.rational.rose.rte.wm.models.metaModel.classes.asp;
using com.rational.rose.rte.wm.models.metaModel.classes;
using com.rational.rose.rte.wm.models.metaModel.classes.html;
using com.rational.rose.rte.common.models.storage;
using com.rational.rose.rte.wm.constants;
using com.rational.rose.rte.common.fileSystem;

namespace com.rational.rose.rte.wm.models.metaModel.components
{
	public interface IVirtualDirectory : IMetaModelElement
	{
		IFileSystemElement FileSystemElement
		{
			get;
			set;
		}

		string ServerURL
		{
			set;
			get;
		}

		string PhysicalLocation
		{
			get;
		}

		/// <summary>
		/// Platform is get-only while ServerSidePlatform is set-only, so the platform is read and
		/// written through different members.
		/// </summary>
		Platform Platform
		{
			get;
		}

		Platform ServerSidePlatform
		{
			set;
		}
		
		IAspPageCollection AllAspPages
		{
			get;
		}

		IClientPageCollection AllClientPages
		{
			get;
		}
	
		IJspPageCollection AllJspPages
		{
			get;
		}

		/// <summary>
		/// Sits beside the ASP and JSP collections; both of those page types extend IServerPage.
		/// </summary>
		IServerPageCollection AllServerPages
		{
			get;
        }
        /// <summary>
        /// createAspPage, createJspPage and createHtmlPage each take optional token data; the ASP
        /// and JSP factories also have Simple variants with the same parameters.
        /// </summary>
        IAspPage createAspPage(IFileSystemElement fileSystemElement,
                                ITokenData tokendata);
        IAspPage createAspPage(IFileSystemElement fileSystemElement);


        IAspPage createAspPageSimple(IFileSystemElement fileSystemElement,
                                        ITokenData tokenData);
        IAspPage createAspPageSimple(IFileSystemElement fileSystemElement);

        IJspPage createJspPage(IFileSystemElement fileSystemElement,
                                ITokenData tokendata);
        IJspPage createJspPage(IFileSystemElement fileSystemElement);

        IJspPage createJspPageSimple(IFileSystemElement fileSystemElement,
                                        ITokenData tokenData);
        IJspPage createJspPageSimple(IFileSystemElement fileSystemElement);
        
        IHtmlPage createHtmlPage(IFileSystemElement fileSystemElement,
                                ITokenData tokendata);
        IHtmlPage createHtmlPage(IFileSystemElement fileSystemElement);
	}
}
