/*
 * Accepts arbitrary objects through add, exposes a Count, and declares a parameterless sweep.
 */
using System;

namespace com.rational.rose.rte.wm.interaction.dublin
{
	public interface IGarbageCollector
	{	
		int Count
		{
			get;
		}
		void add(Object o);
		void sweep();
		
	}
}
