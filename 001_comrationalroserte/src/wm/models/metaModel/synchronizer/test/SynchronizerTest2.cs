/*
 * Manual driver that builds meta models for two JSP site directories, synchronizes the first into
 * the second and writes the result out as code. constructMetaModel initializes the
 * WebModelerFactory singleton and wraps the directory in a one-entry virtual directory collection.
 * It then parses the directory's JSP files and constructs a meta model from the parse data. main
 * resolves the first model's links and dumps it to XML. It then synchronizes with the first model
 * as source and dumps the result, writes code from it and the second site's parse data, and dumps
 * it once more.
 */
using System;
using com.rational.rose.rte.common.fileSystem;
using com.rational.rose.rte.common.interaction.wizards;
using com.rational.rose.rte.common.reporting;
using com.rational.rose.rte.common.services.parser;
using com.rational.rose.rte.wm;
using com.rational.rose.rte.wm.constants;
using com.rational.rose.rte.wm.models.metaModel;
using com.rational.rose.rte.wm.models.metaModel.components;
using com.rational.rose.rte.wm.models.metaModel.synchronizer;
using com.rational.rose.rte.wm.services.codewriter;
using com.rational.rose.rte.wm.services.metaModelConstruction.fromParseData;
using com.rational.rose.rte.wm.services.parser;

namespace com.rational.rose.rte.wm.models.metaModel.synchronizer.test
{
	public class SynchronizerTest2 {
		
		/// <summary>
		/// Keeps the parse data next to its model because main needs the second site's parse data
		/// again for the code writer.
		/// </summary>
		private class ConstructMetaModelResult{
			private SynchronizerTest2 enclosingInstance;
			public IWmMetaModel m_metamodel = null;
			public IParseData m_parseData = null;
			
			public ConstructMetaModelResult(SynchronizerTest2 enclosingInstance){
				InitBlock(enclosingInstance);
			}
			
			private void InitBlock(SynchronizerTest2 enclosingInstance){
				this.enclosingInstance = enclosingInstance;
			}
			
			public SynchronizerTest2 Enclosing_Instance{
				get{
					return enclosingInstance;
				}
			}
		}
		
		public SynchronizerTest2(){
		}
		
		private ConstructMetaModelResult constructMetaModel(string fileName ){
			ConstructMetaModelResult result = new ConstructMetaModelResult(this);
			WebModelerFactory factory = WebModelerFactory.Instance;
			// Runs before the facade, parser and constructor are read from the factory.
			factory.initialize();
			
			IFileSystemFacade fileSystemFacade = factory.FileSystemFacade;
			IWmParser parser = factory.Parser;
				
			IVirtualDirectoryCollection virtualDirectoryCollection = WmMetaModelFactory.createVirtualDirectoryCollection();
			IVirtualDirectory virtualDirectory = WmMetaModelFactory.createVirtualDirectory();
			virtualDirectoryCollection.addElement(virtualDirectory);

			// Only files with JSP platform extensions are collected.
			string[] validExtensions = Platform.JSP.ValidExtensions;
			IFileSystemElement fileSystemElement = fileSystemFacade.createFileSystemElementFromQualifiedFileName(fileName);
			// The given name is a directory; it becomes the virtual directory's root and the
			// source of the file collection.
			virtualDirectory.FileSystemElement = fileSystemElement;
			IFileSystemElementCollection files = fileSystemFacade.createFileCollectionFromDirectory(fileSystemElement, validExtensions);			
					
			IParseData parseData = parser.parse(files);
			IWmMetaModelFromParseDataConstructor metaModelConstructor = factory.MetaModelFromParseDataConstructor;
			IWmMetaModel metamodel = metaModelConstructor.construct(parseData, virtualDirectoryCollection);

	        result.m_metamodel = metamodel;
			result.m_parseData = parseData;
			
			return result;
		}
		
		public static void main(string[] args) {
			SynchronizerTest2 test = new SynchronizerTest2();
			
			ConstructMetaModelResult result1 = test.constructMetaModel("D:\\source\\wm-xml\\test\\simplejspsite1" );
			
			IWmMetaModel metamodel1 = result1.m_metamodel;
			
			ConstructMetaModelResult result2 = test.constructMetaModel("D:\\source\\wm-xml\\test\\simplejspsite2" );
			
			IWmMetaModel metamodel2 = result2.m_metamodel;
			IParseData parseData = result2.m_parseData;
			
			// Only the first model has its links resolved before it is dumped and synchronized.
			WmMetaModelFactory.Resolver.resolveLinks(metamodel1);
			XmlWriter birdXmlWriter = new XmlWriter();
			birdXmlWriter.Traverser = new WmMetaModelXMLGraph(metamodel1);
			birdXmlWriter.generateXml();
			birdXmlWriter.writeFile("C:\\Documents and Settings\\tester\\Desktop\\metaModelDataSource.xml");

			IWmMetaModelSynchronizer synchronizer = WebModelerFactory.Instance.MetaModelSynchronizer;
			// The first model is the source and the second the target; the returned model replaces
			// metamodel2, and the first argument is null.
			metamodel2 = synchronizer.synchronize(null, metamodel1, metamodel2);

			XmlWriter xmlWriter = new XmlWriter();
			xmlWriter.Traverser = new WmMetaModelXMLGraph(metamodel2);
			xmlWriter.generateXml();
			xmlWriter.writeFile("C:\\Documents and Settings\\tester\\Desktop\\metaModelDataSynch.xml");

			IWmCodeWriter codeWriter = WebModelerFactory.Instance.CodeWriter;
			// Uses the second site's parse data, which belongs to the target model the
			// synchronizer updated.
			codeWriter.writeCode(NullStatusCallback.Instance, parseData, metamodel2);

			XmlWriter birdXmlWriter1 = new XmlWriter();
			birdXmlWriter1.Traverser = new WmMetaModelXMLGraph(metamodel2);
			birdXmlWriter1.generateXml();
			birdXmlWriter1.writeFile("C:\\Documents and Settings\\tester\\Desktop\\metaModelDataTarget.xml");
		    // Waits for the message box to close before writing the console line.
		    System.Windows.Forms.MessageBox.Show("Done.");
			Console.Out.WriteLine("Done.");
		}


	}
}
