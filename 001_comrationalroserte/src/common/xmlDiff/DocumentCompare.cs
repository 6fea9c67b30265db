using System;
using System.Collections;
using System.Text;
using System.Xml;
using com.rational.rose.rte.common.constants;
namespace com.rational.rose.rte.common.xmlDiff
{
	/// <summary> This class is used to compare an XML document with a reference XML document.
	/// 
	/// </summary>
	public class DocumentCompare
	{
		/// <summary> Defines the logWriter
		/// 
		/// </summary>
		private ILogWriter logWriter;
		
		/// <summary> Defines the root element of the XML document that is used as the reference document.
		/// 
		/// </summary>
		private XmlElement rootElement1;
		
		/// <summary> Defines the root element of the XML document that is compared to the reference
		/// document.
		/// 
		/// </summary>
		private XmlElement rootElement2;
		
		/// <summary> Defines the name associated with node IDs.
		/// 
		/// </summary>
		internal string[] idNames;
		
		/// <summary> Defines the delimiter used in attribute values for node IDs.
		/// 
		/// </summary>
		internal string strDelimiter;
		
		/// <summary> Specifies whether or not to compare child nodes for matches.
		/// 
		/// </summary>
		internal bool useChildComparison;
		
		/// <summary> Specifies whether or not to report child nodes in Mismatch</summary>
		internal bool reportChildMismatch_Renamed_Field;
		
		/// <summary> Defines the collection of MismatchErrors
		/// 
		/// </summary>
		internal ArrayList vMismatchErrors;
		private void  InitBlock()
		{
			vMismatchErrors = new ArrayList(10);
		}
		/// <summary> Creates an instance of this class.
		/// 
		/// </summary>
		internal DocumentCompare(ILogWriter logWriter, System.String strDelimiter, System.String[] idNames, bool useChildComparison, bool reportChildMismatch)
		{
			InitBlock();
			this.logWriter = logWriter;
			this.idNames = idNames;
			this.strDelimiter = strDelimiter;
			this.useChildComparison = useChildComparison;
			this.reportChildMismatch_Renamed_Field = reportChildMismatch;
		}
		
		/// <summary> Compares two XML documents and reports the differences.
		/// 
		/// </summary>
		public virtual void  compareDocuments(XmlDocument document1, XmlDocument document2)
		{
			rootElement1 = document1.DocumentElement;
			rootElement2 = document2.DocumentElement;
			
			// Normalize merges adjacent text nodes. Without it, text split differently in the two
			// documents would yield spurious missing or extra text reports.
			rootElement1.Normalize();
			rootElement2.Normalize();
			
			// A root tag mismatch is logged but does not stop the run. The children are still
			// compared below.
			if (!compareRoot(rootElement1, rootElement2))
			{
				logWriter.mismatchOfRootElements(getIdentifyingName(rootElement1), getIdentifyingName(rootElement2));
			}
			
			compareChildrenOfElements(rootElement1, rootElement2);
			// endDocument is called last, after every difference for both trees has been written.
			logWriter.endDocument();
		}
		
		/// <summary> Returns whether or not two root elements are the same.
		/// 
		/// </summary>
		private bool compareRoot(XmlElement element1, XmlElement element2)
		{
			if (!haveSameTagNames(element1, element2))
			{
				logWriter.elementTagIsDifferent(getIdentifyingName(element1), getIdentifyingName(element2));
				return false;
			}
			
			return true;
		}
		
		/// <summary> Returns whether or not two elements have the same number of attributes and
		/// content (e.g., text and nested tags).  The two elemements being compared must already
		/// have the same tag name and the same values for their id attributes.
		/// 
		/// </summary>
		private bool compareChildrenOfElements(XmlElement parentElement1, XmlElement parentElement2)
		{
			// This starts true and is cleared by any missing, extra or differing child, attribute
			// or text anywhere in the subtree.
			bool hasChildElement = true;
			
			XmlNodeList children1 = parentElement1.ChildNodes;
			XmlNodeList children2 = parentElement2.ChildNodes;
			
			// Keep track of the children in parentElement2 that have no mathcing nodes (i.e.,
			// children in parentElement2 that do not exist in parentElement1).
			ArrayList vChildren2 = new ArrayList(10);
			for (int index2 = 0; index2 < children2.Count; index2++)
			{
				vChildren2.Add(children2.Item(index2));
			}
			
			for (int index1 = 0; index1 < children1.Count; index1++)
			{
				// Handle child of parentElement1 that already has a match
				XmlNode node1 = children1.Item(index1);
				
				// Ignore whitespace nodes
				if (isWhiteSpaceNode(node1))
				{
					continue;
				}
				
				// Comments, CDATA, processing instructions and similar nodes are logged as
				// ignored. They are never matched, so the same nodes in document2 are reported by
				// reportExtraNodes.
				if (!(isElement(node1) || isText(node1)))
				{
					ignoreNode(node1, ILogWriter_Fields.FIRST_DOCUMENT);
					continue;
				}
				
				// Matching is first-fit: the first still-unmatched child of parentElement2 that
				// areSameNodes accepts is taken. Matched nodes are removed below, so each child of
				// parentElement2 pairs with at most one child of parentElement1.
				XmlNode matchingNode = getMatchingNode(vChildren2, node1);
				if (matchingNode != null)
				{
					vMismatchErrors.Clear();
					if (vChildren2.Contains(matchingNode))
					{
						SupportClass.VectorRemoveElement(vChildren2, matchingNode);
					}
					else
					{
						Console.Out.WriteLine("ASSERT");
					}
					
					// Compare element node's attributes and child nodes for match
					if (isElement(node1))
					{
						// Compare attributes
						hasChildElement &= compareAttributesOfElements((XmlElement) node1, (XmlElement) matchingNode);
						
						// Compare all child nodes
						hasChildElement &= compareChildrenOfElements((XmlElement) node1, (XmlElement) matchingNode);
					}
					// For a text node the matching node is also text, since areSameNodes only
					// pairs like with like, so the casts are sound.
					if (isText(node1))
					{
						if (!isSameText((XmlText) node1, (XmlText) matchingNode))
						{
							logWriter.mismatchOfText(((XmlText) node1).Data, ((XmlText) matchingNode).Data, getIdentifyingName(parentElement1), getIdentifyingName(parentElement2));
							hasChildElement = false;
						}
					}
					continue;
				}
				
				// Handle child of parentElement1 that has no match
				if (isElement(node1))
				{
					XmlElement element1 = (XmlElement) node1;
					logWriter.missingElement(getIdentifyingName(element1), getIdentifyingName(parentElement2));
					if (reportChildMismatch_Renamed_Field)
					{
						// This flushes and clears mismatch errors collected by compareChildren
						// during the failed matching attempts. Those errors are printed only here;
						// otherwise they keep piling up in vMismatchErrors.
						reportChildMismatch();
					}
				}
				if (isText(node1))
				{
					XmlText textNode1 = (XmlText) node1;
					logWriter.missingText(textNode1.Data, getIdentifyingName(parentElement1), getIdentifyingName(parentElement2));
				}
				hasChildElement = false;
			}
			
			// At this point all children in parentElement1 have matching children, so any
			// unmatched children of parentElement2 are extraneous object.
			if (!reportExtraNodes(parentElement2, parentElement1,  vChildren2))
			{
				hasChildElement = false;
			}
			
			return hasChildElement;
		}
		
		private XmlNode getMatchingNode(ArrayList vChildren, XmlNode node)
		{
			for (int index = 0; index < vChildren.Count; index ++)
			{
				if (areSameNodes(node, (XmlNode) vChildren[index]))
				{
					return (XmlNode) vChildren[index];
				}
			}
			
			return null;
		}
		
		/// <summary> Returns whether a node from document1 and a node from
		/// document2 are the same. They are the same if both nodes are text nodes
		/// or both nodes are element nodes with the same tag name and the same id
		/// attribute (if any) or same values for child nodes as determined by
		/// the unique identify names.
		/// </summary>
		private bool areSameNodes(XmlNode node1, XmlNode node2)
		{
			// Any two text nodes match regardless of content. The caller then compares their data
			// and reports a text mismatch instead of a missing/extra pair.
			if (isText(node1) && isText(node2))
				return true;
			
			if (isElement(node1) && isElement(node2))
			{
				XmlElement element1 = (XmlElement) node1;
				XmlElement element2 = (XmlElement) node2;
				if (haveSameTagNames(element1, element2))
				{
					if (haveIds(element1, element2))
					{
						return compareElementIds(element1, element2);
					}
					else
					{
						// Elements without ids match on tag name alone unless child comparison is
						// on. In that case the first same-tag candidate whose children compare
						// equal is taken.
						return (!useChildComparison || compareChildren(element1, element2));
					}
				}
			}
			
			return false;
		}
		
		/// <summary> Returns whether or not two elements have the same attributes and content
		/// (e.g., text and nested tags).  This only compares children, not attributes.  The
		/// two elements being compared must already have the same tag name.
		/// 
		/// </summary>
		private bool compareChildren(XmlElement element1, XmlElement element2)
		{
			// Get children
			XmlNodeList children1 = element1.ChildNodes;
			XmlNodeList children2 = element2.ChildNodes;
			
			// Keep track of the children in element2 that have no matching nodes (i.e.,
			// children in element2 that do not exist in element1).
			ArrayList vChildren2 = new ArrayList(10);
			for (int index2 = 0; index2 < children2.Count; index2++)
			{
				vChildren2.Add(children2.Item(index2));
			}
			
			for (int index1 = 0; index1 < children1.Count; index1++)
			{
				XmlNode node1 = children1.Item(index1);
				// Children are compared by position, not matched by identity. Item returns null
				// once element2 has fewer children than element1, and that case is handled below.
				XmlNode node2 = children2.Item(index1);
				
				// Ignore whitespace nodes
				if (node2 != null && isWhiteSpaceNode(node1) && isWhiteSpaceNode(node2))
				{
					continue;
				}
				
				if (node2 == null)
				{
					if (!isWhiteSpaceNode(node1))
					{
						if (isElement(node1))
						{
							addMismatchError(node1, element2, MismatchError_Fields.MISSING_ELEMENT);
						}
						else if (isText(node1))
						{
							addMismatchError(((XmlText) node1).Data, element1, element2, MismatchError_Fields.MISSING_TEXT);
						}
						return false;
					}
					continue;
				}
				
				if (isElement(node1) && isElement(node2))
				{
					if (haveSameTagNames((XmlElement) node1, (XmlElement) node2))
					{
						// Attributes are checked only after the tag names agree. Grandchildren are
						// not compared, so this check is one level deep.
						SupportClass.VectorRemoveElement(vChildren2,  node2);
					}
					else
					{
						addMismatchError(node1, node2, MismatchError_Fields.ELEMENT_TAG);
						return false;
					}
					// Compare attributes
					if (!haveSameAttributes((XmlElement) node1, (XmlElement) node2))
					{
						return false;
					}
					
				}
				else if (isText(node1) && isText(node2))
				{
					if (isSameText((XmlText) node1, (XmlText) node2))
					{
						SupportClass.VectorRemoveElement(vChildren2, node2);
					}
					else
					{
						addMismatchError(((XmlText) node1).Data, ((XmlText) node2).Data, element1, element2, MismatchError_Fields.VALUE);
						return false;
					}
				}
				else
				{
					// This is reached when the node kinds differ, for example an element facing
					// text, or when either node is neither text nor element. In the latter case
					// the nodes can leave no entry at all.
					processMismatch(node1, node2);
					return false;
				}
			}
			// Reached only when every positional pair agreed. Any remaining unremoved children of
			// element2, apart from whitespace, are extras and make the match fail.
			return (addExtraChildNodesAsMismatchError(element2, element1, vChildren2));
		}
		
		/// <summary> Process mismatch in nodes and adds appropriate MismatchError.
		/// 
		/// </summary>
		private void  processMismatch(XmlNode node1, XmlNode node2)
		{
			XmlNode nodeParent1 = node1.ParentNode;
			XmlNode nodeParent2 = node2.ParentNode;
			
			if (isElement(node1) && !isElement(node2))
			{
				addMismatchError(node1, nodeParent2, MismatchError_Fields.MISSING_ELEMENT);
			}
			else if (!isElement(node1) && isElement(node2))
			{
				addMismatchError(nodeParent1, node2, MismatchError_Fields.EXTRA_ELEMENT);
			}
			else if (isText(node1) && !isText(node2))
			{
				addMismatchError(((XmlText) node1).Data, nodeParent1, nodeParent2, MismatchError_Fields.MISSING_TEXT);
			}
			else if (!isText(node1) && isText(node2))
			{
				addMismatchError(((XmlText) node2).Data, nodeParent1, nodeParent2, MismatchError_Fields.EXTRA_TEXT);
			}
		}
		
		/// <summary> Adds MismatchError to vector of MismatchErrors with nodes.
		/// 
		/// </summary>
		private bool addMismatchError(XmlNode node1, XmlNode node2, short mismatchErrorType)
		{
			MismatchError mismatchError = new MismatchError(node1, node2, mismatchErrorType);
			vMismatchErrors.Add(mismatchError);
			return true;
		}
		
		/// <summary> Adds MismatchError to vector of MismatchErrors only with parent nodes.
		/// 
		/// </summary>
		private bool addMismatchError(System.String errorText, XmlNode node1, XmlNode node2, short mismatchErrorType)
		{
			MismatchError mismatchError = new MismatchError(errorText, node1, node2, mismatchErrorType);
			vMismatchErrors.Add(mismatchError);
			return true;
		}
		/// <summary> Adds MismatchError to vector of MismatchErrors only with parent nodes.
		/// 
		/// </summary>
		private bool addMismatchError(System.String errorText1, System.String errorText2, XmlNode node1, XmlNode node2, short mismatchErrorType)
		{
			MismatchError mismatchError = new MismatchError(errorText1, errorText2, node1, node2, mismatchErrorType);
			vMismatchErrors.Add(mismatchError);
			return true;
		}
		
		/// <summary> Adds remaining nodes after a mismatch occurs to the vector as MismatchErrors.
		/// 
		/// </summary>
		private bool addExtraChildNodesAsMismatchError(XmlElement parentOfExtraElement, XmlElement parentOfMissingElement, ArrayList vUnmatchedChildren)
		{
			bool reportedExtraElementsAndText = true;
			
			for (int index = 0; index < vUnmatchedChildren.Count; index++)
			{
				XmlNode extraNode = (XmlNode) vUnmatchedChildren[index];
				
				// Ignore whitespace nodes
				if (isWhiteSpaceNode(extraNode))
				{
					continue;
				}
				
				if (isElement(extraNode))
				{
					addMismatchError(parentOfMissingElement, extraNode, MismatchError_Fields.EXTRA_ELEMENT);
					reportedExtraElementsAndText = false;
				}
				else if (isText(extraNode))
				{
					addMismatchError(parentOfMissingElement, extraNode, MismatchError_Fields.EXTRA_TEXT);
					reportedExtraElementsAndText = false;
				}
			}
			return reportedExtraElementsAndText;
		}
		
		/// <summary> Returns whether or not two elements have the same attributes (with the
		/// same values).  The two elements being compared must already have the same
		/// tag name.
		/// 
		/// </summary>
		private bool haveSameAttributes(XmlElement element1, XmlElement element2)
		{
			// Get tag attributes
			XmlNamedNodeMap attributes1 = element1.Attributes;
			XmlNamedNodeMap attributes2 = element2.Attributes;
			
			// Keep track the attributes in element2 that have no matching attributes (i.e.,
			// attributes in element2 that do not exist in element1).
			ArrayList vAttributes2 = new ArrayList(10);
			for (int index2 = 0; index2 < attributes2.Count; index2++)
			{
				vAttributes2.Add(attributes2.Item(index2));
			}
			
			bool bHaveSameAttributes = true;
			for (int index1 = 0; index1 < attributes1.Count; index1++)
			{
				XmlAttribute attribute1 = (XmlAttribute) attributes1.Item(index1);
				System.String attributeName1 = attribute1.Name;
				XmlNode attribute2 = attributes2.GetNamedItem(attributeName1);
				if (attribute2 == null)
				{
					addMismatchError(attributeName1, element1, element2, MismatchError_Fields.MISSING_ATTRIBUTE);
					// This version stops at the first missing or differing attribute and records
					// only that one. It serves match probing, so later attributes go unchecked.
					return false;
				}
				else
				{
					System.String attributeValue1 = attribute1.Value;
					System.String attributeValue2 = ((XmlAttribute) attributes2.GetNamedItem(attributeName1)).Value;
					// Values are compared after stripping the delimiter suffix, the same way ids
					// are compared.
					if ((compareSpaceSeparatedTokens(attributeValue1, attributeValue2, attributeName1, element1, element2)))
					{
						SupportClass.VectorRemoveElement(vAttributes2, (XmlAttribute) attributes2.GetNamedItem(attributeName1));
					}
					else
					{
						addMismatchError(attributeName1, element1, element2, MismatchError_Fields.VALUE_MISMATCH);
						return false;
					}
				}
			}
			
			// Whatever is left was not found on element1, so it is an extra attribute.
			for (int index2 = 0; index2 < vAttributes2.Count; index2++)
			{
				addMismatchError(((XmlAttribute) vAttributes2[index2]).Name, element1, element2, MismatchError_Fields.EXTRA_ATTRIBUTE);
				bHaveSameAttributes = false;
			}
			
			return bHaveSameAttributes;
		}
		
		/// <summary> Returns first child element of this element.
		/// 
		/// </summary>
		private XmlElement getFirstChildElement(XmlElement element)
		{
			// Get children
			XmlNodeList children = element.ChildNodes;
			for (int index = 0; index < children.Count; index ++)
			{
				XmlNode node = children.Item(index);
				if (isElement(node))
				{
					return(XmlElement) node;
				}
			}
			return null;
		}
		
		/// <summary> Reports extraneous children of unmatched elements.  When an entire element
		/// has no matching element in the other document, the children of that (unmatched)
		/// element are reported.
		/// 
		/// </summary>
		private bool reportExtraNodes(XmlElement parentOfExtraElement, XmlElement parentOfMissingElement, ArrayList vUnmatchedChildren)
		{
			bool reportedExtraElementsAndText = true;
			
			for (int index = 0; index < vUnmatchedChildren.Count; index ++)
			{
				XmlNode extraNode = (XmlNode) vUnmatchedChildren[index];
				
				// Ignore whitespace nodes
				if (isWhiteSpaceNode(extraNode))
				{
					continue;
				}
				
				if (isElement(extraNode))
				{
					logWriter.extraElement(getIdentifyingName((XmlElement) extraNode), getIdentifyingName(parentOfMissingElement));
					reportedExtraElementsAndText = false;
				}
				else if (isText(extraNode))
				{
					logWriter.extraText(((XmlText) extraNode).Data, getIdentifyingName(parentOfExtraElement), getIdentifyingName(parentOfMissingElement));
					reportedExtraElementsAndText = false;
				}
				else
				{
					ignoreNode(extraNode, ILogWriter_Fields.SECOND_DOCUMENT);
					reportedExtraElementsAndText = false;
				}
			}
			return reportedExtraElementsAndText;
		}
		
		/// <summary> Returns whether or not two elements have the same attributes (with the
		/// same values).  The two elements being compared must already have the same
		/// tag name.
		/// 
		/// </summary>
		private bool compareAttributesOfElements(XmlElement element1, XmlElement element2)
		{
			// Get tag attributes
			XmlNamedNodeMap attributes1 = element1.Attributes;
			XmlNamedNodeMap attributes2 = element2.Attributes;
			
			// Keep track the attributes in element2 that have no matching attributes (i.e.,
			// attributes in element2 that do not exist in element1).
			ArrayList vAttributes2 = new ArrayList(10);
			for (int index2 = 0; index2 < attributes2.Count; index2++)
			{
				vAttributes2.Add(attributes2.Item(index2));
			}
			
			bool bHaveSameAttributes = true;
			// Unlike haveSameAttributes, this version reports every difference and keeps going.
			for (int index1 = 0; index1 < attributes1.Count; index1++)
			{
				XmlAttribute attribute1 = (XmlAttribute) attributes1.Item(index1);
				System.String attributeName1 = attribute1.Name;
				XmlNode attribute2 = attributes2.GetNamedItem(attributeName1);
				if (attribute2 == null)
				{
					logWriter.missingAttribute(attributeName1, getIdentifyingName(element1), getIdentifyingName(element2));
					bHaveSameAttributes = false;
				}
				else
				{
					System.String attributeValue1 = attribute1.Value;
					System.String attributeValue2 = ((XmlAttribute) attributes2.GetNamedItem(attributeName1)).Value;
					bool bHaveSameValue = compareSpaceSeparatedTokens(attributeValue1, attributeValue2, attributeName1, element1, element2);
					bHaveSameAttributes &= bHaveSameValue;
					if (!bHaveSameValue)
					{
						logWriter.mismatchOfAttributeValue(attributeName1, attributeValue1, attributeValue2, getIdentifyingName(element1), getIdentifyingName(element2));
					}
					// This is removed even when the values differ, so a differing attribute is not
					// also reported as extra.
					SupportClass.VectorRemoveElement(vAttributes2, (XmlAttribute) attributes2.GetNamedItem(attributeName1));
				}
			}
			
			for (int index2 = 0; index2 < vAttributes2.Count; index2++)
			{
				logWriter.extraAttribute(((XmlAttribute) vAttributes2[index2]).Name, getIdentifyingName(element1), getIdentifyingName(element2));
				bHaveSameAttributes = false;
			}
			
			return bHaveSameAttributes;
		}
		
		/// <summary>
		/// Only the text before the last delimiter is compared, so values that differ only after
		/// their last delimiter count as equal. The attribute name and elements are not used in the
		/// comparison.
		/// </summary>
		private bool compareSpaceSeparatedTokens(System.String attributeValue1, System.String attributeValue2, System.String strAttributeName, XmlElement element1, XmlElement element2)
		{
			if (stripDelimiters(attributeValue1).Equals(stripDelimiters(attributeValue2)))
			{
				return true;
			}
			return false;
		}
		
		private System.String stripDelimiters(System.String strName)
		{
			// With a delimiter of "__", "Port__12" becomes "Port" and "A__b__c" becomes "A__b". A
			// value without the delimiter, or any value when there is no delimiter, is returned
			// whole. This assumes strDelimiter is not null.
			int indexOfUnderscore = strName.LastIndexOf(strDelimiter);
			if (indexOfUnderscore == - 1 || strDelimiter.Length == 0)
			{
				return strName;
			}
			else
			{
				return strName.Substring(0, (System.Math.Min(strName.LastIndexOf(strDelimiter), strName.Length)) - (0));
			}
		}
		
		private bool isSameText(XmlText text1, XmlText text2)
		{
			return (((System.Object)text1.Data).Equals((System.Object) text2.Data));
		}
		
		private bool haveSameTagNames(XmlElement element1, XmlElement element2)
		{
			return (((System.Object)element1.Name).Equals((System.Object) element2.Name));
		}
		
		private bool hasId(XmlElement element1)
		{
			for (int index = 0; index < idNames.Length; index ++)
			{
				// GetAttribute returns an empty string for an absent attribute. An empty value
				// therefore counts as no id.
				if (!((System.Object) element1.GetAttribute(idNames[index])).Equals((System.Object) ""))
				{
					return true;
				}
			}
			return false;
		}
		
		private bool haveIds(XmlElement element1, XmlElement element2)
		{
			for (int index = 0; index < idNames.Length; index ++)
			{
				// An id counts as present if either element has a non-empty value for any id name.
				// So an element with an id can still be matched against one without it, and
				// compareElementIds then decides.
				if ((element1.GetAttribute(idNames[index]) != "" || element2.GetAttribute(idNames[index]) != ""))
				{
					return true;
				}
			}
			return false;
		}
		
		private bool compareElementIds(XmlElement element1, XmlElement element2)
		{
			// This re-checks haveIds, so a direct call with no ids on either side yields false
			// instead of a vacuous match.
			if (haveIds(element1, element2))
			{
				for (int index = 0; index < idNames.Length; index ++)
				{
					// Every id name is compared, not just the ones that are set. A name absent
					// from both elements gives two empty strings, which are equal.
					System.String value1 = stripDelimiters(element1.GetAttribute(idNames[index]));
					System.String value2 = stripDelimiters(element2.GetAttribute(idNames[index]));
					if (!((System.Object)value1).Equals((System.Object) value2))
					{
						return false;
					}
				}
				return true;
			}
			return false;
		}
		
		private System.String getIdentifyingName(XmlElement element)
		{
			System.String identifyName = LogProperties.DocumentCompare.IDENTIFY_NAME;
			System.Object[] formatArguments = new System.Object[2];
			formatArguments[0] = new System.Text.StringBuilder(getLine(element)).ToString();
			formatArguments[1] = new System.Text.StringBuilder(buildIdentifyingName(element)).ToString();
			System.String identifyingName = System.String.Format(identifyName, formatArguments);
			return identifyingName;
		}
		
		private System.String buildIdentifyingName(XmlNode node)
		{
			if (node.NodeType != XmlNodeType.Element)
			{
				return "";
			}
			
			XmlElement element = (XmlElement) node;
			// An element with an id is named absolutely, for example //port[@id='a']. One without
			// an id gets its parent's name plus "/tag", recursing until it reaches an element with
			// an id or the document node, which gives "".
			if (hasId(element))
			{
				// Build identifying name
				System.Text.StringBuilder identifyingAttributesString = new System.Text.StringBuilder();
				System.String andString = LogProperties.DocumentCompare.IDENTIFY_NAME_AND;
				int attributeCount = 0;
				
				// Loop through ids
				for (int attributeNameIndex = 0; attributeNameIndex < idNames.Length; attributeNameIndex++)
				{
					System.String attributeName = idNames[attributeNameIndex];
					System.String attributeValue = element.GetAttribute(attributeName);
					
					// Include attribute in identifying name if it has an id
					if (!((System.Object) attributeValue).Equals((System.Object) ""))
					{
						attributeCount++;
						
						// Add and in between ids
						if (attributeCount > 1)
						{
							identifyingAttributesString.Append(andString);
						}
						identifyingAttributesString.Append('@' + attributeName + "='" + attributeValue + '\'');
					}
				}
				
				return "//" + element.Name + "[" + identifyingAttributesString + "]";
			}
			else
			{
				XmlNode parentNode = element.ParentNode;
				return buildIdentifyingName(parentNode) + "/" + element.Name;
			}
		}
		
		private void  ignoreNode(XmlNode node, sbyte whichDocument)
		{
			System.String nodeType = getNodeTypeName(node);
			logWriter.ignoreNode(node.Name, nodeType, whichDocument);
		}
		
		private bool isWhiteSpaceNode(XmlNode node)
		{
			// Only Text nodes count. Whitespace-only content is a Text node here only when the
			// document is not set to produce Whitespace nodes. Otherwise it falls to the non-text
			// paths.
			return isText(node) && ((XmlText) node).Data.Trim().Equals("");
		}
		
		private System.String getNodeTypeName(XmlNode node)
		{
			switch (node.NodeType)
			{
				
				case XmlNodeType.Attribute:  return LogProperties.DocumentCompare.ATTRIBUTE_NODE;
				
				case XmlNodeType.CDATA:  return LogProperties.DocumentCompare.CDATA_SECTION_NODE;
				
				case XmlNodeType.Comment:  return LogProperties.DocumentCompare.COMMENT_NODE;
				
				case XmlNodeType.DocumentFragment:  return LogProperties.DocumentCompare.DOCUMENT_FRAGMENT_NODE;
				
				case XmlNodeType.Document:  return LogProperties.DocumentCompare.DOCUMENT_NODE;
				
				case XmlNodeType.DocumentType:  return LogProperties.DocumentCompare.DOCUMENT_TYPE_NODE;
				
				case XmlNodeType.Element:  return LogProperties.DocumentCompare.ELEMENT_NODE;
				
				case XmlNodeType.Entity:  return LogProperties.DocumentCompare.ENTITY_NODE;
				
				case XmlNodeType.EntityReference:  return LogProperties.DocumentCompare.ENTITY_REFERENCE_NODE;
				
				case XmlNodeType.Notation:  return LogProperties.DocumentCompare.NOTATION_NODE;
				
				case XmlNodeType.ProcessingInstruction:  return LogProperties.DocumentCompare.PROCESSING_INSTRUCTION_NODE;
				
				case XmlNodeType.Text:  return LogProperties.DocumentCompare.TEXT_NODE;
				
				default:  return LogProperties.DocumentCompare.UNKNOWN_NODE;
				
			}
		}
		
		/// <summary> Returns the line of the specified element in its file.
		/// 
		/// </summary>
		private System.String getLine(XmlElement element)
		{
			LineNumberedElement numbered = element as LineNumberedElement;
			return numbered == null ? element.Value : numbered.Line.ToString();
		}
		
		/// <summary> Returns the node value of the specified document.
		/// 
		/// </summary>
		private System.String getLine(XmlDocument document)
		{
			return document.Value;
		}
		
		// Node type predicate methods
		
		private bool isText(XmlNode node)
		{
			return (node.NodeType == XmlNodeType.Text);
		}
		
		private bool isElement(XmlNode node)
		{
			return (node.NodeType == XmlNodeType.Element);
		}
		
		private bool isAttribute(XmlNode node)
		{
			return (node.NodeType == XmlNodeType.Attribute);
		}
		
		private bool reportChildMismatch()
		{
			// Nothing is written when there are no errors, so the start and end markers appear
			// only around actual content.
			if (vMismatchErrors.Count == 0 || !reportChildMismatch_Renamed_Field)
			{
				return true;
			}
			
			System.String newLine = System.Environment.NewLine;
			System.String extraSpace = newLine + newLine;
			logWriter.write(newLine + LogProperties.DocumentCompare.MISMATCH_START + extraSpace);
			
			for (int index = 0; index < vMismatchErrors.Count; index ++)
			{
				MismatchError mismatchError = (MismatchError) vMismatchErrors[index];
				XmlNode referenceNode = mismatchError.ReferenceNode;
				XmlNode targetNode = mismatchError.TargetNode;
				switch (mismatchError.MismatchErrorType)
				{
					
					// Each case writes only when both stored nodes are elements. For text and
					// attribute errors the stored nodes are the parents.
					case MismatchError_Fields.ELEMENT_TAG:  if ((isElement(referenceNode) && isElement(targetNode)))
						{
							logWriter.elementTagIsDifferent(getIdentifyingName((XmlElement) referenceNode), getIdentifyingName((XmlElement) targetNode));
						}
						break;
					
					case MismatchError_Fields.EXTRA_ELEMENT:  if ((isElement(referenceNode) && isElement(targetNode)))
						{
							logWriter.extraElement(getIdentifyingName((XmlElement) targetNode), getIdentifyingName((XmlElement) referenceNode));
						}
						break;
					
					case MismatchError_Fields.MISSING_ELEMENT:  if ((isElement(referenceNode) && isElement(targetNode)))
						{
							logWriter.missingElement(getIdentifyingName((XmlElement) referenceNode), getIdentifyingName((XmlElement) targetNode));
						}
						break;
					
					case MismatchError_Fields.EXTRA_TEXT:  System.String targetText = (mismatchError).ErrorText1;
						if ((isElement(referenceNode) && isElement(targetNode)))
						{
							logWriter.extraText(targetText, getIdentifyingName((XmlElement) targetNode), getIdentifyingName((XmlElement) referenceNode));
						}
						break;
					
					case MismatchError_Fields.MISSING_TEXT:  System.String referenceText = (mismatchError).ErrorText1;
						if ((isElement(referenceNode) && isElement(targetNode)))
						{
							logWriter.missingText(referenceText, getIdentifyingName((XmlElement) referenceNode), getIdentifyingName((XmlElement) targetNode));
						}
						break;
					
					case MismatchError_Fields.VALUE:  referenceText = (mismatchError).ErrorText1;
						targetText = (mismatchError).ErrorText2;
						if ((isElement(referenceNode) && isElement(targetNode)))
						{
							logWriter.mismatchOfText(referenceText, targetText, getIdentifyingName((XmlElement) referenceNode), getIdentifyingName((XmlElement) targetNode));
						}
						break;
					
					case MismatchError_Fields.MISSING_ATTRIBUTE:  System.String attributeName = (mismatchError).ErrorText1;
						if ((isElement(referenceNode) && isElement(targetNode)))
						{
							logWriter.missingAttributeFromTarget(attributeName, getIdentifyingName((XmlElement) referenceNode), getIdentifyingName((XmlElement) targetNode));
						}
						break;
					
					case MismatchError_Fields.VALUE_MISMATCH:  attributeName = mismatchError.ErrorText1;
						if ((isElement(referenceNode) && isElement(targetNode)))
						{
							// GetAttributeNode is expected to be non-null because VALUE_MISMATCH
							// is recorded only when both elements carry the attribute.
							System.String referenceValue = ((XmlElement) referenceNode).GetAttributeNode(attributeName).Value;
							System.String extraValue = ((XmlElement) targetNode).GetAttributeNode(attributeName).Value;
							logWriter.mismatchOfAttributeValue(attributeName, referenceValue, extraValue, getIdentifyingName((XmlElement) referenceNode), getIdentifyingName((XmlElement) targetNode));
						}
						break;
					
					case MismatchError_Fields.EXTRA_ATTRIBUTE:  attributeName = mismatchError.ErrorText1;
						if ((isElement(referenceNode) && isElement(targetNode)))
						{
							logWriter.extraAttribute(attributeName, getIdentifyingName((XmlElement) referenceNode), getIdentifyingName((XmlElement) targetNode));
						}
						break;
					}
			}
			
			// The list is cleared after printing, so each error is reported once and does not
			// repeat after a later missing element.
			vMismatchErrors.Clear();
			logWriter.write(extraSpace + LogProperties.DocumentCompare.MISMATCH_END + extraSpace);
			return true;
		}
	}
	
	public struct ILogWriter_Fields
	{
		/// <summary>
		/// These values tell the log which document an ignored node came from. The first document
		/// is the reference.
		/// </summary>
		public static readonly sbyte FIRST_DOCUMENT = 0;
		public static readonly sbyte SECOND_DOCUMENT = 1;
	}
	
	public struct IXmlTagNames_Fields
	{
		/// <summary>
		/// This is the default id attribute and suffix delimiter. Text after the last "__" is
		/// ignored when ids and attribute values are compared.
		/// </summary>
		public static readonly string NAME_ATTR = "id";
		public static readonly string NAME_DELIMITER = "__";
	}
}
