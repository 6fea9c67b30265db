/*
 * Brings the associations of one page class in the RTE model in line with the anchors of a client
 * page. addanchor walks the body's resolved anchors and reads the synchronize state of each anchor
 * and of its link. From those states it removes the old association, adds a new one stereotyped
 * "Link" to the class of the link's target, or only rewrites the tag values. Target classes are
 * found through the IMetaModelRoseMapping passed in, so target pages must be mapped first.
 * Removals and retags are gated by the synch option read from the existing association, and
 * setTagValues copies the anchor's token pairs into the association.
 */
namespace com.rational.rose.rte.wm.services.modelwriter
{
	using System;
	using com.rational.rose.rte.common.models.metaModel;
	using IAnchor = com.rational.rose.rte.wm.models.metaModel.classes.html.IAnchor;
	using IAnchorCollection = com.rational.rose.rte.wm.models.metaModel.classes.html.IAnchorCollection;
	using IClientPage = com.rational.rose.rte.wm.models.metaModel.classes.IClientPage;
	using IHtmlPage = com.rational.rose.rte.wm.models.metaModel.classes.html.IHtmlPage;
	using ILink = com.rational.rose.rte.wm.models.metaModel.classes.html.ILink;
	using IPage = com.rational.rose.rte.wm.models.metaModel.classes.IPage;
	using com.rational.rose.rte.common.uml.interfaces;
	using ITokenData = com.rational.rose.rte.common.models.storage.ITokenData;
	using IReportingFacade = com.rational.rose.rte.common.reporting.IReportingFacade;
	using IWmUtilities = com.rational.rose.rte.wm.utility.IWmUtilities;
	
    public class WmAnchor
    {
        /// <summary>
        /// Runs from the constructor; the utilities object supplies the per-element synch option
        /// that gates removals and tag rewrites below.
        /// </summary>
        private void  InitBlock()
        {
            wmUtilities = WebModelerFactory.Instance.WmUtilities;
        }

        /// <summary>
        /// Assigned on each addanchor call and read while resolving link targets; it keeps the last
        /// mapping after the call returns.
        /// </summary>
        private IMetaModelRoseMapping mmRoseMapping;
        internal IWmUtilities wmUtilities;

        public WmAnchor()
        {
            InitBlock();
        }

        public virtual void  WmAnchor_Renamed_Method()
        {
        }

        public virtual void  addanchor(IMetaModelRoseMapping mapping, IRTEClass roseclass, IClientPage mmclientpage)
        {
            mmRoseMapping = mapping;
            // The client page must also be an IHtmlPage, or this cast throws InvalidCastException
            // before any anchor is visited.
            IAnchorCollection anchors = ((IHtmlPage) mmclientpage).getBody().ResolvedAnchors;
            // initialize IReportingFacade
            IReportingFacade reportingFacade = WebModelerFactory.Instance.ReportingFacade;
            while (anchors.hasMoreElements())
            {
                // Reset to true for every anchor. An Added or New link is therefore always
                // written, and only a Changed link whose old association refused removal skips the
                // re-add.
                bool rteSynchOption = true;
                IAnchor anchor = anchors.nextElement();
                // get associated link
                ILink link = anchor.Link;
                // Let us find out if the RTE association requires removal, addition of change

                IRTEAssociation rteRelation = null;
                // A deleted anchor is checked first and overrides any state its link has: the
                // association stored on the link is removed and nothing is added back.
                if (anchor.getSynchronizeState().Deleted)
                {
                    rteRelation = (IRTEAssociation) link.RTEItem;
                    rteSynchOption = wmUtilities.getRteSynchOptionValue(rteRelation);
                    if (rteSynchOption)
                    {
                        roseclass.removeAssociation(rteRelation.UniqueId);
                    }
                    // if the anchor has not been deleted, it could be legitimate to query the link
                    // because it might have been actually deleted. we need to let the link decide
                    // what has happened and handle that case only between the 2 while blocks
                }
                else if (link != null)
                {
                    SynchronizeState linkSynchState = link.getSynchronizeState();
                    // since the link has been deleted, we need to worry about the RTE association
                    if (linkSynchState.Deleted)
                    {
                        rteRelation = (IRTEAssociation) link.RTEItem;
                        rteSynchOption = wmUtilities.getRteSynchOptionValue(rteRelation);
                        if (rteSynchOption)
                        {
                            roseclass.removeAssociation(rteRelation.UniqueId);
                        }
                    }
                    else
                    {
                        IPage page = link.Target;

                        // A Changed link is handled as remove then add, so the association is
                        // rebuilt from the current target and anchor data. Added and New links
                        // skip the removal and go straight to the add.
                        if (linkSynchState.Added || linkSynchState.New || linkSynchState.Changed)
                        {
                            if (linkSynchState.Changed)
                            {
                                rteRelation = (IRTEAssociation) link.RTEItem;
                                rteSynchOption = wmUtilities.getRteSynchOptionValue(rteRelation);
                                if (rteSynchOption)
                                {
                                    roseclass.removeAssociation(rteRelation.UniqueId);
                                }
                            }
                            if (rteSynchOption)
                            {
                                // With MetaModelRoseMapping, getPage yields null for a target page
                                // that was never registered. In that case no association is
                                // created for this anchor.
                                IRTEClass roseClass = (IRTEClass) mmRoseMapping.getPage(page);
                                if (roseClass != null)
                                {
                                    rteRelation = roseclass.addAssociation(roseClass);
                                    rteRelation.Stereotype = "Link";
                                    // Tags are cleared on the new association before the anchor's
                                    // token pairs are written into it.
                                    rteRelation.resetTagValues();
                                    setTagValues(rteRelation, anchor);
                                }
                            }
                        }
                        else if (anchor.getSynchronizeState().Changed && linkSynchState.Unchanged)
                        {
                            rteRelation = (IRTEAssociation) link.RTEItem;
                            rteSynchOption = wmUtilities.getRteSynchOptionValue(rteRelation);
                            if (rteSynchOption)
                            {
                                rteRelation.resetTagValues();
                                setTagValues(rteRelation, anchor);
                            }
                        }
                        // Let us report when an anchor is being processed
                        reportingFacade.reportNonLocalizedDebugStatus(this, "Writing to Rose - Anchor " + mmclientpage.getName() + " & " + page.getName());
                    }
                }
            }
        }

        /// <summary>
        /// Copies each key/value pair of the anchor's token data into the association under the
        /// "Link Tagged Value Set" tag set, one setTagValue call per key in the order of Keys. With
        /// three keys, three calls are made. Null token data writes nothing.
        /// </summary>
        public static void  setTagValues(IRTEAssociation rteassociation, IAnchor link)
        {
            ITokenData data = link.TokenData;
            if (data != null)
            {

                System.String[] keys = data.Keys;
                for (int i = 0; i < keys.Length; i++)
                {
                    System.String key = keys[i];
                    System.String value_Renamed = data.getValueByKey(keys[i]);
                    rteassociation.setTagValue("Web Modeler", "Link Tagged Value Set", key, value_Renamed);
                }
            }
        }
    }
}
