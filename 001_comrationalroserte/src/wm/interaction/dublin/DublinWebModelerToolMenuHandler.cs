/*
 * Runs Web Modeler commands for Rose's tool menu and add-in lifecycle callbacks. Every callback
 * first passes the rose argument to the factory's GarbageCollector, and OnDeactivate then sweeps
 * it. Forward and reverse engineering reuse the factory's ReverseEngineer object with different
 * engineering types, while the other callbacks build a new command object on each call.
 */
using System;
	
namespace com.rational.rose.rte.wm.interaction.dublin
{
 /// <summary>
 /// This class handles all of the callbacks made from Rational Rose
 /// when Rational Web Modeler is activated and a Tool Menu 
 /// item is chosen.
 /// </summary>
 public class DublinWebModelerToolMenuHandler
 {
  private WebModelerFactory m_Factory;

  public DublinWebModelerToolMenuHandler()
  {
   InitBlock();
  }
  virtual public void  OnAddNewVirtualRoot(Object rose)
  {
   m_Factory.GarbageCollector.add(rose);
   com.rational.rose.rte.wm.commands.AddVirtualRoot commandObject = new com.rational.rose.rte.wm.commands.AddVirtualRoot();
		
   // Same command as the package context menu's virtual directory entry.
   commandObject.execute();
  }
  /// <summary>
  /// Called by Rational Rose when the add-in is activated.
  /// </summary>
  virtual public void  OnActivate(Object rose)
  {
   m_Factory.GarbageCollector.add(rose);
  }
  /// <summary>
  /// Called by Rational Rose when the add-in is deactivated.
  /// </summary>
  virtual public void  OnDeactivate(Object rose)
  {
   m_Factory.GarbageCollector.add(rose);
   // Sweeping happens only here, after this call's rose has been added.
   m_Factory.GarbageCollector.sweep();
  }
  virtual public void  OnEditProjectSpec(Object rose)
  {
   m_Factory.GarbageCollector.add(rose);
   com.rational.rose.rte.wm.commands.EditUserPreferences commandObject = new com.rational.rose.rte.wm.commands.EditUserPreferences();
		
   commandObject.execute();
  }
  /// <summary>
  /// The three property specification callbacks behave alike: roseItem is not used, and the result
  /// is whatever OpenPropertySpecification.execute returns.
  /// </summary>
  virtual public bool OnPropertySpecOpen(Object rose, Object roseItem)
  {
   m_Factory.GarbageCollector.add(rose);
   com.rational.rose.rte.wm.commands.OpenPropertySpecification commandObject = new com.rational.rose.rte.wm.commands.OpenPropertySpecification();
	
   return commandObject.execute();
  }
  virtual public bool OnPropertySpecOpenSpecial(Object rose, Object roseItem)
  {
   m_Factory.GarbageCollector.add(rose);
   com.rational.rose.rte.wm.commands.OpenPropertySpecification commandObject = new com.rational.rose.rte.wm.commands.OpenPropertySpecification();
	
   return commandObject.execute();
  }
  virtual public bool OnPropertySpecOpenSpecial2(Object rose, Object roseItem)
  {
   m_Factory.GarbageCollector.add(rose);
   com.rational.rose.rte.wm.commands.OpenPropertySpecification commandObject = new com.rational.rose.rte.wm.commands.OpenPropertySpecification();
	
   return commandObject.execute();
  }
  virtual public void  OnReverseEngineerNew(Object rose)
  {
   m_Factory.GarbageCollector.add(rose);
   // RTE_REVERSE_NEW here, and RTE_REVERSE and RTE_FORWARD below, all run on the same factory-held
   // ReverseEngineer instance rather than a new one.
   com.rational.rose.rte.wm.commands.RoundTripEngineer roundTripEngineer = WebModelerFactory.Instance.ReverseEngineer;
   roundTripEngineer.execute(com.rational.rose.rte.common.constants.RoundTripEngineeringType.RTE_REVERSE_NEW);
  }
  virtual public void  OnReverseEngineer(Object rose)
  {
   m_Factory.GarbageCollector.add(rose);
   com.rational.rose.rte.wm.commands.RoundTripEngineer roundTripEngineer = WebModelerFactory.Instance.ReverseEngineer;
   roundTripEngineer.execute(com.rational.rose.rte.common.constants.RoundTripEngineeringType.RTE_REVERSE);

  }
  virtual public void  OnForwardEngineer(Object rose)
  {
   m_Factory.GarbageCollector.add(rose);
   com.rational.rose.rte.wm.commands.RoundTripEngineer roundTripEngineer = WebModelerFactory.Instance.ReverseEngineer;
   roundTripEngineer.execute(com.rational.rose.rte.common.constants.RoundTripEngineeringType.RTE_FORWARD);
  }
  virtual public void  TestFromToolsMenu(Object rose)
  {
   m_Factory.GarbageCollector.add(rose);
   com.rational.rose.rte.wm.commands.TestFromToolsMenu commandObject = new com.rational.rose.rte.wm.commands.TestFromToolsMenu();
		
   commandObject.execute();
  }
  private void  InitBlock()
  {
   // Every callback dereferences m_Factory, so this must run in the constructor.
   m_Factory = WebModelerFactory.Instance;
  }
 }//end class DublinWebModelerToolMenuHandler

}//end namespace
