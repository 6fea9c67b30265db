/*
 * Declares parsed token data as a property container that also carries start and end tag offsets
 * and their line and column pairs. It also carries positional details and two identity strings,
 * one with the offsets and one without.
 */
namespace com.rational.rose.rte.common.models.storage
{
	using System;
	using com.rational.rose.rte.common.utility;
	using LineColumnPair = com.rational.rose.rte.common.fileSystem.LineColumnPair;
	
	/// <summary>
	/// Both structs hold -1 as the marker for a position not yet known.
	/// </summary>
	public struct IPositionalInfo_Fields
	{
		public static readonly int POSITION_UNDEFINED = -1;
	}
	
	public struct ITokenData_Fields
	{
		public static readonly int POSITION_UNDEFINED = -1;
	}
	
	public interface ITokenData:IPropertyContainer
	{
		System.String UniqueID
		{
			get;		
		}
		
		System.String UniqueWithoutPosition
		{
			get;
		}
		
		LineColumnPair EndTagLineColumn
		{
			get;
			
			set;
		}

		int EndTagOffset
		{
			get;
			
			set;
		}

		IPositionalInfo PositionalInfo
		{
			get;
		}

		LineColumnPair StartTagLineColumn
		{
			get;
			
			set;
		}

		int StartTagOffset
		{
			get;
			
			set;
		}
	}
}
