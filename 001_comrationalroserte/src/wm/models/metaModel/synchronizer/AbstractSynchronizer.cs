/*
 * Base for synchronizers that reconcile one level of children under a source item with those under
 * a target item. synchronize gets both child lists from getSyncronizeItems, pairs them with the
 * subclass's Matcher and passes the result to its Merger. If storeMappedItems allows it, the
 * matched pairs are then recorded in the shared item mapper. Finally the child synchronizers of
 * every matched pair are run. The Merger calls back into createItem and deleteItem for unmatched
 * items.
 */
using System.Collections;
using com.rational.rose.rte.common.models.metaModel;

namespace com.rational.rose.rte.wm.models.metaModel.synchronizer
{

	public abstract class AbstractSynchronizer : ISynchronizer {
		
		internal IMetaModelItem m_source;

		internal IMetaModelItem m_target;
		
		/// <summary>
		/// May be null after the two-argument constructor; mapItems uses it without a check, so
		/// storing mapped items needs a mapper.
		/// </summary>
		protected internal IItemMapper m_ItemMapper;
		
		public  AbstractSynchronizer(IMetaModelItem source, IMetaModelItem target) {
			initialize(source, target, null);
		}
		
		public  AbstractSynchronizer(IMetaModelItem source, IMetaModelItem target, IItemMapper itemMapper) {
			initialize(source, target, itemMapper);
		}
	    
		private void initialize(IMetaModelItem source, IMetaModelItem target, IItemMapper itemMapper) {
			m_source = source;
			m_target = target;
			m_ItemMapper = itemMapper;            
		}
		
		
		public abstract Matcher Matcher {
			get;
		}
		
		public virtual IItemMapper ItemMapper {
			get {
				return m_ItemMapper;
			}
		}
	    
		public virtual Merger Merger {
			get {
				return new Merger(this);
			}
		}
		
		public virtual void synchronizeChildren(MatchResult matchResult) {
			// Synchronize children:
			IEnumerator keyIterator = matchResult.Matched.Keys.GetEnumerator();
			while(keyIterator.MoveNext()){
				IMetaModelItem sourceItem = (IMetaModelItem) keyIterator.Current;
				IMetaModelItem targetItem = (IMetaModelItem) matchResult.Matched[sourceItem];
				
				ArrayList childItems = this.getChildSynchronizers(sourceItem, targetItem);
				for(int index = 0; index < childItems.Count; index++){
					ISynchronizer item = (ISynchronizer) childItems[index];
					item.synchronize();
				}
			}		
		}
		
		public virtual void synchronize() {

			ArrayList sourceItems = getSyncronizeItems(m_source);
			ArrayList targetItems = getSyncronizeItems(m_target);
			Matcher matcher = this.Matcher;
			MatchResult matchResult = matcher.match(sourceItems, targetItems);
			Merger merger = this.Merger;
			merger.merge(matchResult);
			if(storeMappedItems())
				mapItems(matchResult);
			// Runs after merge, so pairs the Merger added for newly created targets are descended
			// into as well.
			synchronizeChildren(matchResult);
			
		}

		protected internal virtual bool storeMappedItems() {
			return false;
		}
		
		/// <summary>
		/// Does nothing here; Merger still flags the item ISDELETED, so it stays in the target
		/// model unless a subclass removes it.
		/// </summary>
		public virtual void deleteItem(IMetaModelItem item) {}
		
		private void mapItems(MatchResult matchResult) {
			Hashtable matched = matchResult.Matched;
			IEnumerator keys = matched.Keys.GetEnumerator();
			while (keys.MoveNext()) {
				IMetaModelItem item1 = (IMetaModelItem) keys.Current;
				IMetaModelItem item2 = (IMetaModelItem) matched[item1];
				m_ItemMapper.putMappedItem(item1, item2);
			}
		}
		
		
		public abstract ArrayList getSyncronizeItems(IMetaModelItem item);
		public abstract ArrayList getChildSynchronizers(IMetaModelItem source, IMetaModelItem target);
		public abstract IMetaModelItem createItem(IMetaModelItem item);
	}
}
