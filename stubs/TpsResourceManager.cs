// Stand-in for DRAVEVIO's teach-pendant SDK (DRAVEVIO.Robotics.Tps), which runs on the pendant device and can't be had here.
using System.Drawing;
using System.Reflection;
using System.Resources;

namespace DRAVEVIO.Robotics.Tps.Resources
{
	/// <summary>
	/// Reads a view's texts from a resource base name, and its images from the embedded resources, of an assembly.
	/// </summary>
	public class TpsResourceManager
	{
		private ResourceManager _resourceManager;
		private Assembly _assembly;

		public TpsResourceManager(string baseName, Assembly assembly)
		{
			_resourceManager = new ResourceManager(baseName, assembly);
			_assembly = assembly;
		}

		public string GetString(string key)
		{
			return (_resourceManager.GetString(key));
		}

		public Image GetImage(string name)
		{
			return (Image.FromStream(_assembly.GetManifestResourceStream(name)));
		}
	}
}
