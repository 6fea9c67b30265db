using System;
using com.rational.rose.rte.common.uml.interfaces;
using com.rational.rose.rte.wm.constants;
using com.rational.rose.rte.wm.models.metaModel;
using com.rational.rose.rte.wm.models.metaModel.classes;
using com.rational.rose.rte.wm.models.metaModel.classes.html;

namespace com.rational.rose.rte.wm.services.modelwriter
{
	/// <summary>
	/// Summary description for WmClientPage.
	/// </summary>
	public class WmClientPage : WmPage , IClientPageWriter
	{
		private IMetaModelRoseMapping mmRoseMapping = null;
		
		public WmClientPage()
		{
		}

		/// <param name="rootPackage"> The Root RTE Package under which this Client Page is to be created</param>
		/// <param name="mmClientPage">The Model That contains the data to be used in uml creation</param>
		/// <returns> The Created Client Page</returns>
		/// <see cref="WmPage.addPage" />
		/// <see cref="buildFunctions" />
		public virtual IRTEClass addClientPage(IRTEPackage rootPackage, IClientPage mmClientPage)
		{
			// A separate WmPage builds the page class, so an override of addPage in a subclass of
			// WmClientPage is not used here.
			IPageWriter pagewriter  = new WmPage();
			IRTEClass clientPageClass = pagewriter.addPage(rootPackage,mmClientPage);
			// Functions are built only after the page class exists, since operations are added to
			// it.
			buildFunctions(clientPageClass,mmClientPage);
			return clientPageClass;
		}
	
		/// <param name="rteClass">RTE Class under which this function in placed</param>
		/// <param name="clientPage">Model that contains the data to be used in uml creation</param>
		/// <see cref="setTagValues" />
		/// <see cref="buildFunctionParameters" />
		public virtual void buildFunctions(IRTEClass rteClass,IClientPage clientPage)
		{
			IFunctionCollection allFunctions = clientPage.AllFunctions;
			while(allFunctions.hasMoreElements())
			{
				IFunction mmfunction = allFunctions.nextElement();
	  
				if(mmfunction != null)
				{  
					IRTEOperation rteOperation = null;
					com.rational.rose.rte.common.models.metaModel.SynchronizeState syncState = mmfunction.getSynchronizeState();
					// Deleted functions are removed by the name of the operation already in the
					// model, not by the name now in the page model.
					if(syncState.Deleted)
					{	                
						Modified.setModified(true);
						rteOperation = (IRTEOperation) mmfunction.RTEItem; 
						rteClass.removeOperation(rteOperation.Name);
					}
					else if(syncState.Added || syncState.New || syncState.Changed)
					{              
						Modified.setModified(true);
						// A changed function reuses its existing operation; added and new ones get
						// a fresh operation named after the function.
						if(syncState.Changed)
						{
							rteOperation = (IRTEOperation) mmfunction.RTEItem;
						}
						else
						{	                                           
							rteOperation = rteClass.addOperation(mmfunction.getName());   
						}
						IVisibility vis = mmfunction.Visibility;
						// A visibility that matches none of the four constants leaves the
						// operation's visibility as it was.
						if(Visibility.PrivateVisibility == vis)
						{
							rteOperation.setVisibility(1);
						}
						else if(Visibility.ProtectedVisibility == vis)
						{
							rteOperation.setVisibility(2);
						}
						else if(Visibility.PublicVisibility == vis)
						{
							rteOperation.setVisibility(3);
						}
						else if(Visibility.FriendVisibility == vis)
						{
							rteOperation.setVisibility(4);
						}
						// Tag values are cleared first so keys dropped from the token data do not
						// remain on the operation.
						rteOperation.resetTagValues();
						setTagValues(rteOperation, mmfunction);
						buildFunctionParameters(rteOperation,mmfunction);
					}
					else if(syncState.Unchanged)
					{ 						
						// Unchanged functions still have their parameters walked, because a single
						// parameter may have been added, renamed or deleted.
						rteOperation = (IRTEOperation) mmfunction.RTEItem;
						buildFunctionParameters(rteOperation,mmfunction);	
					}
				}
			}   
		}   	        
	
		/// <param name="rteOperationP"> The RTE Operation under which this parameter is placed</param>
		/// <param name="mmFunction">Model that contains the data to be used in uml creation</param>
		public virtual void buildFunctionParameters(IRTEOperation rteOperationP,IFunction mmFunction)
		{
			if(rteOperationP != null && mmFunction != null)
			{
				IParameterCollection allParams = mmFunction.AllParameters;
				// The index is reset so parameters are read from the start even when the
				// collection was walked before.
				allParams.resetIndex();
				short argIndex = 0;
				// This array is read again after each removal; parameters added inside the loop are
				// not reflected in it.
				IRTEParameter[] rteParams = rteOperationP.Parameters;
				while(allParams.hasMoreElements())
				{ 
					IParameter mmParams      = allParams.nextElement();                   
					IRTEParameter rteParams_ = null;                   
					if(mmParams.getSynchronizeState().Deleted)
					{                       
						// Parameter positions here are one-based, so argIndex plus one is the slot
						// of the current parameter; argIndex is not advanced for a deleted one.
						rteOperationP.removeParameter((short) (argIndex+1));
						rteParams = rteOperationP.Parameters;
					}
					else if(argIndex >= rteParams.Length)
					{                       
						rteParams_ = rteOperationP.addParameter(mmParams.getName(),"","", ++argIndex);
					}
					else
					{                        
						// Existing parameters are matched by position only and renamed to the
						// model name.
						rteParams_ = rteParams[argIndex++];
						rteParams_.Name = mmParams.getName();
					}
				}
			}
		}
		
		/// <param name="rteOperation">rte function under which this tagvalues are placed.</param>
		/// <param name="mmFunction">Model that contains the data to be used in uml creation</param>
		public static void setTagValues (IRTEOperation rteOperation, IFunction mmFunction)
		{
			// Every token key is copied as a tag in the Web Modeler tool set; with no token data
			// nothing is written.
			com.rational.rose.rte.common.models.storage.ITokenData tokendata = mmFunction.TokenData;
			if(tokendata != null)
			{
				String[] keys = tokendata.Keys;
				String key;
				String value_Renamed;
				int length = keys.Length;
				for(int i = 0; i < length; i++)
				{
					key = keys[i];
					value_Renamed = tokendata.getValueByKey(keys[i]);
					rteOperation.setTagValue("Web Modeler", "", key, value_Renamed);
				}
			}
		}	
		
	}
}
