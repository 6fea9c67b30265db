/*
 * Answers Rose model events by running Web Modeler commands chosen from the changed element's Rose
 * interface type and stereotype. Each callback first passes the rose object to the factory's
 * GarbageCollector, and OnDeactivate then sweeps it. The factory is cached by InitBlock in the
 * constructor and must be set before any callback runs.
 */
using System;

namespace com.rational.rose.rte.wm.interaction.dublin
{
 /// <summary>
 /// This class handles all of the callbacks made from Rational Rose
 /// when Rational Web Modeler is activated and a Event is sent.
 /// </summary>
 public class DublinWebModelerEventHandler
 {
  private WebModelerFactory m_Factory;
	
  public DublinWebModelerEventHandler()
  {
   InitBlock();
  }
  virtual public void  OnDeletedModelElement(Object rose, Object item)
  {
   // Only associations whose stereotype exactly equals the Submit stereotype constant trigger
   // DeleteSubmit; every other deletion is ignored.
   m_Factory.GarbageCollector.add(rose);
   if(item is Interop.Rational.RationalRose.IRoseAssociation)
   {
    com.rational.rose.rte.common.uml.interfaces.IRTEAssociation association = (WebModelerFactory.Instance.RTEFacade).getAssociation((Interop.Rational.RationalRose.IRoseAssociation)item);
    String stereotype = association.Stereotype;
    if( stereotype.CompareTo(com.rational.rose.rte.wm.constants.WebModelerAddin.Submit.STEREOTYPE)==0)
    {
     com.rational.rose.rte.wm.commands.DeleteSubmit commandObject = new com.rational.rose.rte.wm.commands.DeleteSubmit(association);
     commandObject.execute();
    }
   }	
  }
  virtual public void  OnNewModelElement(Object rose, Object item)
  {
   m_Factory.GarbageCollector.add(rose);
   // Every new association runs AddAssociation regardless of stereotype. A new class runs a
   // toolbar command only for the Server Page, Client Page or HTML Form stereotypes, compared
   // exactly; other classes do nothing.
   if(item is Interop.Rational.RationalRose.IRoseAssociation)
   {
    com.rational.rose.rte.common.uml.interfaces.IRTEAssociation association = (WebModelerFactory.Instance.RTEFacade).getAssociation((Interop.Rational.RationalRose.IRoseAssociation)item);
    com.rational.rose.rte.wm.commands.AddAssociation commandObject = new com.rational.rose.rte.wm.commands.AddAssociation(association);
    commandObject.execute();
   }
   else if(item is Interop.Rational.RationalRose.IRoseClass)
   {
    String stereotype = ((Interop.Rational.RationalRose.IRoseClass)item).Stereotype;
    if(stereotype.CompareTo("Server Page")==0)
    {
     com.rational.rose.rte.common.uml.interfaces.IRTEClass roseClass = (m_Factory.RTEFacade).getClass((Interop.Rational.RationalRose.IRoseClass)item);
     com.rational.rose.rte.wm.commands.AddServerPageFromToolbar commandObject = new com.rational.rose.rte.wm.commands.AddServerPageFromToolbar(roseClass);
     commandObject.execute();
    }
    else if(stereotype.CompareTo("Client Page")==0)
    {
     com.rational.rose.rte.common.uml.interfaces.IRTEClass roseClass = (m_Factory.RTEFacade).getClass((Interop.Rational.RationalRose.IRoseClass)item);
     com.rational.rose.rte.wm.commands.AddClientPageFromToolbar commandObject = new com.rational.rose.rte.wm.commands.AddClientPageFromToolbar(roseClass);
     commandObject.execute();
    }
	    
    else if(stereotype.CompareTo("HTML Form")==0)
    {
     com.rational.rose.rte.common.uml.interfaces.IRTEClass roseClass = (m_Factory.RTEFacade).getClass((Interop.Rational.RationalRose.IRoseClass)item);
     com.rational.rose.rte.wm.commands.AddFormFromToolbar commandObject = new com.rational.rose.rte.wm.commands.AddFormFromToolbar(roseClass);
     commandObject.execute();
    }
   }	
  }
  virtual public void  OnModifiedModelElement(Object rose, Object item, int reason)
  {
   m_Factory.GarbageCollector.add(rose);
   com.rational.rose.rte.common.uml.interfaces.IRTEItem roseElement = null;
   // modification tells SynchronizeModification which change happened: 1 for name, 2 for type, 3
   // for initial value. A sync runs only when roseElement was found, so an unknown reason or
   // element kind does nothing.
   int modification = 0;
   if(reason == com.rational.rose.rte.wm.constants.WebModelerAddin.NAME_CHANGED)
   {
    modification = 1;
	    
    if(item is Interop.Rational.RationalRose.IRoseClass)
    {
     roseElement = (m_Factory.RTEFacade).getClass((Interop.Rational.RationalRose.IRoseClass)item);
    }
    // This is a separate if, so a class found above is replaced only when the item also matches
    // IRoseAttribute or IRoseCategory.
    if(item is Interop.Rational.RationalRose.IRoseAttribute)
    {
     roseElement = (m_Factory.RTEFacade).getAttribute((Interop.Rational.RationalRose.IRoseAttribute)item);
    }
    else if(item is Interop.Rational.RationalRose.IRoseCategory)
    {
     roseElement = (m_Factory.RTEFacade).getPackage((Interop.Rational.RationalRose.IRoseCategory)item);
    }
   }
   else if(reason == com.rational.rose.rte.wm.constants.WebModelerAddin.TYPE_CHANGED)
   {
    // Type and initial value changes are synchronized for attributes only. For example,
    // TYPE_CHANGED on a class leaves roseElement null, and nothing is synchronized.
    if(item is Interop.Rational.RationalRose.IRoseAttribute)
    {
     modification = 2;
     roseElement = (m_Factory.RTEFacade).getAttribute((Interop.Rational.RationalRose.IRoseAttribute)item);
    }
   }
   else if(reason == com.rational.rose.rte.wm.constants.WebModelerAddin.INITIAL_VALUE_CHANGED)
   {
    if(item is Interop.Rational.RationalRose.IRoseAttribute)
    {
     modification = 3;
     roseElement = (m_Factory.RTEFacade).getAttribute((Interop.Rational.RationalRose.IRoseAttribute)item);
    }
   }
   if(roseElement != null)
   {
    com.rational.rose.rte.wm.commands.SynchronizeModification SyncCommand = new com.rational.rose.rte.wm.commands.SynchronizeModification(roseElement);
    SyncCommand.sychronize(modification);
   }
  }
  virtual public void  OnEnableContextMenuItems(Object rose)
  {
   m_Factory.GarbageCollector.add(rose);
   // These four callbacks only record rose and show a message box naming themselves.
   System.Windows.Forms.MessageBox.Show("DublinWebModelerEventHandler OnEnableContextMenuItems called");
  }
  virtual public void  OnSelectedContextMenuItems(Object rose)
  {
   m_Factory.GarbageCollector.add(rose);
   System.Windows.Forms.MessageBox.Show("DublinWebModelerEventHandler OnSelectedContextMenuItems called");
  }
  virtual public void  OnDeactivate(Object rose)
  {
   m_Factory.GarbageCollector.add(rose);
   System.Windows.Forms.MessageBox.Show("DublinWebModelerEventHandler OnDeactivate called");
   // The collector is swept only on deactivation, after this call's rose has been added.
   m_Factory.GarbageCollector.sweep();
  }
  virtual public void  OnModifiedModelElementEx(Object rose)
  {
   m_Factory.GarbageCollector.add(rose);
   System.Windows.Forms.MessageBox.Show("DublinWebModelerEventHandler OnModifiedModelElementEx called");
  }
  virtual public void  OnActivate(Object rose)
  {
   m_Factory.GarbageCollector.add(rose);
   System.Windows.Forms.MessageBox.Show("DublinWebModelerEventHandler OnActivate called");
  }
  virtual public void  OnGenerateCode(Object rose)
  {
   m_Factory.GarbageCollector.add(rose);
   // Forward generation uses a new RoundTripEngineer, like the context menu's command 6.
   com.rational.rose.rte.wm.commands.RoundTripEngineer commandObject = new  com.rational.rose.rte.wm.commands.RoundTripEngineer();
   commandObject.execute(com.rational.rose.rte.common.constants.RoundTripEngineeringType.RTE_FORWARD);
  }
  private void  InitBlock()
  {
   // Every callback dereferences m_Factory, so this must run in the constructor.
   m_Factory = WebModelerFactory.Instance;
  }
 }//end class DublinWebModelerEventHandler
}//end namespace	
