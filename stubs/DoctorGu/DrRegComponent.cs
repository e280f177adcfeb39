// Stands in for DoctorGu.DrRegComponent of the outside DoctorGu helper library, which can't be had here.
// It registers COM components (DLL/OCX) in the Windows registry; there is no COM host here, so both calls
// fail, as the real ones do when registration fails, and say so.
using System;

namespace DoctorGu
{
	public static class DrRegComponent
	{
		public static void Register(string path)
		{
			throw new PlatformNotSupportedException("COM registration has no host here: " + path + " is not registered.");
		}

		public static void Unregister(string path)
		{
			throw new PlatformNotSupportedException("COM registration has no host here: " + path + " is not unregistered.");
		}
	}
}
