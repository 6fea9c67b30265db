using System;
using com.rational.rose.rte.common.interaction.rainier;
using com.rational.rose.rte.common.uml.interfaces;
using com.rational.rose.rte.xml.commands;
namespace com.rational.rose.rte.xml.commands
{
    /// <summary>
    /// Abstract base class for all Xml commands.
    /// </summary>
    abstract public class XmlCommand
    {
        /// <summary>
        /// The RTE facade for abstracting implementation details.
        /// </summary>
        protected internal IRTEFacade m_RTEFacade;

        /// <summary>
        /// Constructor.
        /// </summary>
        public XmlCommand()
        {
            m_RTEFacade = XmlFactory.Instance.RTEFacade;
        }

        /// <summary>
        /// Subclass implementation will define the body of the command.
        /// </summary>
        abstract public void execute();

        /// <summary>
        /// The first selected item becomes the current model, and listening is turned off so the
        /// edits below do not trigger events. Every call must be matched by postExecute(),
        /// otherwise listening stays off and the undo interval stays open.
        /// </summary>
        virtual protected internal void preExecute()
        {
            Object[] selectedItems = m_RTEFacade.SelectedItems;

            if (selectedItems.Length > 0)
            {
                m_RTEFacade.CurrentModel = selectedItems[0];
            }

            ControlCenter.startListening = false;
            m_RTEFacade.startActionAndUndointerval();
        }

        /// <summary>
        /// Restores listening and closes the undo interval opened by preExecute(), so all edits in
        /// between undo as one step.
        /// </summary>
        virtual protected internal void postExecute()
        {
            ControlCenter.startListening = true;
            m_RTEFacade.completeActionAndUndointerval();
        }
    }
}
