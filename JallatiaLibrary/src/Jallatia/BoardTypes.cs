using System;

namespace Jallatia
	{
	/// <summary>
	/// Board type bytes of the ezPyro ASIC flame boards, as the board reports them.
	/// </summary>
	public class PYDK30BoardTypeInfo
		{
		public enum eBOARD_TYPE : byte
			{
			BOARD_TYPE_FACT = 0x42, // three channels
			BOARD_TYPE_MAX = 0x43   // four channels
			}
		}
	}

namespace PYRESDK
	{
	/// <summary>
	/// Device ids the register writes address.
	/// </summary>
	public enum PYDK_AsicID : byte
		{
		ASIC_42ffff = 0x2a
		}
	}
