using System;

namespace com.rational.rose.rte.common.localization
{
	using System;

	/// <summary>
	/// A utility class to get localized strings for any error or status messages that occur in
	/// the code. The specific strings are stored in ResourceBundles
	/// </summary>
	public class LocalizationManager : ILocalizationFacade
	{
		/// <summary>
		/// list of all the keys we've used
		/// </summary>
		private System.Collections.ArrayList m_AllKeys;
		/// <summary>
		/// list of all resource bundles to search 
		/// </summary>
		private System.Collections.ArrayList m_AllBundles;
		
		/// <summary>
		/// Both lists must exist before the constructor fills bundles or checks keys.
		/// </summary>
		private void InitBlock()
		{
			m_AllKeys = new System.Collections.ArrayList(10);
			m_AllBundles = new System.Collections.ArrayList(10);
		}
		public LocalizationManager()
		{
			InitBlock();
			
			// Use the installed UI culture to choose the resource bundles.
			System.Globalization.CultureInfo installedCulture = System.Globalization.CultureInfo.InstalledUICulture;
			try 
			{
				// Sets both the formatting and the UI culture of the calling thread to the
				// installed culture, so this changes state beyond this object.
				System.Threading.Thread.CurrentThread.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentCulture = installedCulture;
				// Only Japanese selects the suffixed bundle names; every other culture, French
				// included, uses the base names.
				if (installedCulture.Name == "ja-JP" || installedCulture.Name == "ja")
				{
					m_AllBundles.Add(new WebModelerUIBundle_ja());
					System.Threading.Thread.CurrentThread.CurrentUICulture = installedCulture;
					m_AllBundles.Add(new WebModelerServicesBundle_ja());
					System.Threading.Thread.CurrentThread.CurrentUICulture = installedCulture;
					m_AllBundles.Add(new WMXMLCommonUIBundle_ja());
					System.Threading.Thread.CurrentThread.CurrentUICulture = installedCulture;
					m_AllBundles.Add(new XmlUIBundle_ja());
				}
				else
				{
					// Bundle order is lookup order: the first bundle holding a key wins in
					// getLocalizedMessage and getLocalizedPoint.
					m_AllBundles.Add(new WebModelerUIBundle());
					m_AllBundles.Add(new WebModelerServicesBundle());
					m_AllBundles.Add(new WMXMLCommonUIBundle());
					m_AllBundles.Add(new XmlUIBundle());
				}
			}
			catch (System.Resources.MissingManifestResourceException e) 
			{
				// A missing bundle is shown to the user and construction goes on, leaving
				// m_AllBundles with only the bundles added before the failure.
				System.Windows.Forms.MessageBox.Show(e.Message);
			}
			
						
			// Keys are collected across all four tables in this order, so a repeated key is
			// reported against whichever table comes later here.
			verifyUniqueKeys(WMXMLCommonUIBundle.contents, m_AllKeys);
			verifyUniqueKeys(WebModelerServicesBundle.contents, m_AllKeys);
			verifyUniqueKeys(WebModelerUIBundle.contents, m_AllKeys);
			verifyUniqueKeys(XmlUIBundle.contents, m_AllKeys);
			
		}
		
		/// <summary>
		/// Check the keys of a resource bundle against the keys already seen
		/// and report any key that is defined twice.
		/// </summary>
		/// <param name="data">- the key/value pairs of the bundle
		/// </param>
		/// <param name="vKeys">- a list of the keys previously defined
		/// </param>
		private void  verifyUniqueKeys(Object[][] data, System.Collections.ArrayList vKeys)
		{
			// Each row is {key, value}; only element 0 is read, and it must be a string or the
			// cast throws.
			for (int i = 0; i < data.Length; i++)
			{
				System.String strKey = (System.String) data[i][0];
				
				// A duplicate only shows a message box and is not added again; nothing is thrown
				// and construction continues.
				if (vKeys.Contains(strKey))
					System.Windows.Forms.MessageBox.Show("Duplicate key in resource bundle: " + strKey);
				else
					vKeys.Add(strKey);
			}
		}
		
		/// <summary>
		/// Query all of the resource bundles for a matching key
		/// 
		/// </summary>
		/// <param name="lookupKey">- the tag
		/// </param>
		/// <returns> - the internationalized string
		/// </returns>
		public virtual System.String getLocalizedMessage(System.String lookupKey)
		{
			System.Collections.IEnumerator i = m_AllBundles.GetEnumerator();
			// Bundles are tried in the order they were added, and the first non-null string is
			// returned.
			while (i.MoveNext())
			{                                
				System.Resources.ResourceManager rb =  (System.Resources.ResourceManager) i.Current;
				try
				{
					System.String val = rb.GetString(lookupKey);
					if (val != null)
					{
						return val;
					}
				}

				catch (System.Resources.MissingManifestResourceException e)
				{
					// A bundle that cannot be loaded is skipped so that the later bundles are
					// still searched.
					System.String _ = e.Message;

				}
			}
			// An unknown key yields an empty string rather than null or an exception.
			return "";
		}
		
		/// <summary>
		/// Query all of the resource bundles for a matching key
		/// 
		/// </summary>
		/// <param name="lookupKey">- the tag
		/// </param>
		/// <returns> - the internationalized integer
		/// </returns>
		public virtual int getLocalizedInteger(System.String lookupKey)
		{
			try
			{
				// A missing key gives an empty string, which fails to parse, so the result is 0.
				// An out-of-range number throws OverflowException, which is not caught here.
				return System.Int32.Parse(getLocalizedMessage(lookupKey));
			}
			catch (System.FormatException e)
			{
				System.String _ = e.Message;

			}
			// 0 is returned both for a missing key and for text that is not a number.
			return 0;
		}
		
		/// <summary>
		/// Query all of the resource bundles for a matching key
		/// 
		/// </summary>
		/// <param name="lookupKey">- the tag
		/// </param>
		/// <returns> - The Point requested by the lookup key
		/// </returns>
		public virtual System.Drawing.Point getLocalizedPoint(System.String lookupKey)
		{
			System.Collections.IEnumerator i = m_AllBundles.GetEnumerator();
			while (i.MoveNext())
			{                                
				System.Resources.ResourceManager rb = (System.Resources.ResourceManager)i.Current;
				try
				{
					// The object is fetched twice; the cast throws InvalidCastException if the
					// stored value is not a Point.
					if (rb.GetObject(lookupKey) != null)
					{
						System.Drawing.Point p = (System.Drawing.Point) rb.GetObject(lookupKey);
						return p;
					}
				}
				catch (System.Resources.MissingManifestResourceException e)
				{
					System.String _ = e.Message;

				}
			}			
			// (0,0) is returned when no bundle holds the key, indistinguishable from a stored
			// origin.
			return new System.Drawing.Point(0,0);
		}
		
		public static void  main(System.String[] args)
		{
			LocalizationManager locMgr = new LocalizationManager();
			// Looks up one key that exists and one that does not, to exercise both lookup paths.
			System.String val = locMgr.getLocalizedMessage("METAMODEL_UNEXPECTED_ERROR");
			val = locMgr.getLocalizedMessage("BLAH");
			System.Console.Out.WriteLine("Done.");
		}
	}
}
