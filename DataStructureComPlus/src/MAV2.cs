/*
 * Declares three functions exported by the native MADll.dll and binds each by its exact exported
 * name, so a wrong name only fails at the first call. Words and data paths cross as raw byte
 * arrays, and GetRoots hands back an unmanaged pointer, not a string.
 */
using System;


using System.Runtime.InteropServices;



namespace DataStructureComPlus

{
	/// <summary>
	/// A generic wrapper for the morphological analyzer DLL functions
	/// </summary>

	internal class MAV2
	{

		#region Functions exported from the MA dll



		#region "Morphological Analysis"

		[DllImport("MADll.dll", EntryPoint = "?GetRoots@MA@@QAEPA_WPAEPA_WH@Z")]

		public static extern IntPtr GetRoots(byte[] Word, byte[] byDataPath, int Length);

		#endregion



		#region "The DLL Methods"

		[DllImport("MADll.dll", EntryPoint = "?SetInfoIndexes@MA@@QAEHPA_W@Z")]

		public static extern Int32 SetInfoIndexes(byte[] DataPath);



		[DllImport("MADll.dll", EntryPoint = "?ClearMemory@MA@@QAEXXZ")]

		public static extern void ClearMemory();

		#endregion



		#endregion
	}

}
