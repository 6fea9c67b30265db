/*
 * Gives the Rose host a COM-visible add-in object under the given ProgId. The host calls its event
 * methods with its application object, and most of them forward unchanged to a
 * WmDublinControlCenter that OnActivate creates. OnModifiedModelElementEx and
 * OnSelectedContextMenuItems never touch the control center. Every other method assumes OnActivate
 * has already run.
 */
using System;
using System.Runtime.InteropServices;
using com.rational.rose.rte.wm.constants;

namespace com.rational.rose.rte.wm.interaction.dublin
{
	[ProgId("wm-xml.DublinWebModelerAddin"), ComVisible(true)]public class DublinWebModelerAddin
	{
        /// <summary>
        /// This stays null until OnActivate. Any forwarding method called before then throws
        /// NullReferenceException.
        /// </summary>
        private WmDublinControlCenter m_controlCenter = null;

		public virtual void OnActivate(Object rose)
		{
			// Each activation builds a new control center and drops the previous one.
			m_controlCenter = new WmDublinControlCenter(rose);
		}

		
		public virtual void OnDeactivate(Object rose)
		{
			// The field is not cleared here, so the same control center stays in place until the
			// next OnActivate replaces it.
			m_controlCenter.OnDeactivate(rose);
		}
		
		
		public virtual void OnDeletedModelElement(Object rose, Object item)
		{
			m_controlCenter.OnDeletedModelElement(rose, item);
		}
		
		
		public virtual void OnEditUserPreferences(Object rose)
		{
			m_controlCenter.OnEditUserPreferences(rose);
		}
		
		
		public virtual bool OnEnableContextMenuItems(Object rose, short iType)
		{
			// The control center's answer is passed straight back to the host.
			bool isVisible = m_controlCenter.OnEnableContextMenuItems(rose, iType);

			return isVisible;
		}
		
			
		
		public virtual bool OnEnableStandardSpecContextMenuItem(Object rose, Object item)
		{
			bool isVisible = m_controlCenter.OnEnableStandardSpecContextMenuItem(rose, item);

			return isVisible;
		}
		
		
		public virtual void OnGenerateCode(Object rose)
		{
			m_controlCenter.OnGenerateCode(rose);
		}
		
		
		public virtual void OnModifiedModelElement(Object rose, Object item, int reason)
		{
			m_controlCenter.OnModifiedModelElement(rose, item, reason);
		}
		
		
		/// <summary>
		/// Does nothing and does not reach the control center.
		/// </summary>
		public virtual void OnModifiedModelElementEx(Object rose)
		{
			return ;
		}
		
		
		public virtual void OnNewModelElement(Object rose, Object item)
		{
			m_controlCenter.OnNewModelElement(rose, item);
		}
		
		
		public virtual bool OnPropertySpecOpen(Object rose, Object roseItem)
		{
			bool retVal = m_controlCenter.OnPropertySpecOpen(rose, roseItem);

			return retVal;
		}

		
		public virtual bool OnPropertySpecOpenSpecial(Object rose, Object item)
		{
			bool retVal = m_controlCenter.OnPropertySpecOpenSpecial(rose, item);


			return retVal;
		}

		public virtual bool OnPropertySpecOpenSpecial2(Object rose, Object item)
		{
			// Use cases, states, activities, swimlanes, sync items and decisions get false at
			// once, so the control center never sees these element kinds. Any other item is
			// forwarded.
			if (item is Interop.Rational.RationalRose.IRoseUseCase || item is Interop.Rational.RationalRose.IRoseState ||
				item is Interop.Rational.RationalRose.IRoseActivity || item is Interop.Rational.RationalRose.IRoseSwimLane ||
				item is Interop.Rational.RationalRose.IRoseSyncItem || item is Interop.Rational.RationalRose.IRoseDecision)
			{
				return false;
			}

			bool retVal = m_controlCenter.OnPropertySpecOpenSpecial2(rose, item);
	
			return retVal;
		}
		
		
		public virtual bool OnSelectedContextMenuItem(Object rose, string internalName)
		{
			bool retVal = m_controlCenter.OnSelectedContextMenuItem(rose, internalName);

			return retVal;
		}
		
		
		/// <summary>
		/// Always returns true without consulting the control center, whatever is passed.
		/// </summary>
		public virtual bool OnSelectedContextMenuItems(Object rose, Object internalName)
		{
			return true;
		}

		
		public virtual void TestFromToolsMenu(Object rose)
		{
			m_controlCenter.TestFromToolsMenu(rose);
		}
	
		
		public virtual void OnReverseEngineerNew(Object rose)
		{
			m_controlCenter.OnReverseEngineerNew(rose);
		}
		
		
		public virtual void OnReverseEngineer(Object rose)
		{
			m_controlCenter.OnReverseEngineer(rose);
		}
		
		
		public virtual void OnForwardEngineer(Object rose)
		{
			m_controlCenter.OnForwardEngineer(rose);
		}
	}
}
