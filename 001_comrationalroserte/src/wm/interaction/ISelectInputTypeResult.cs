/*
 * Wizard result exposing four read-write string properties: ID, Name, Type and Value.
 */
using System;
using com.rational.rose.rte.common.interaction.wizards;

namespace com.rational.rose.rte.wm.interaction
{
	public interface ISelectInputTypeResult : IWizardResult
	{
		string ID
		{
			get;
			set;
		}

		string Name
		{
			get;
			set;
		}

		string Type
		{
			get;
			set;
		}

		string Value
		{
			get;
			set;
		}
 	}
}
