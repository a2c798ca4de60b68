/*
 * Adds or removes this namespace's module entry under system.webServer/modules in the IIS
 * applicationHost.config, whose path the IIS_CONFIG environment variable can override. Install and
 * Uninstall both go through Change, which first deletes every entry with the same name.
 */
using System;
using System.Linq;
using System.Xml.Linq;

namespace Abbyy.FlexiCapture.Authentication
{
	// Registers the module in IIS's config
	public static class InstallTool
	{
		static readonly string Name = typeof(InstallTool).Namespace;
		static readonly string ConfigPath = Environment.GetEnvironmentVariable("IIS_CONFIG") ?? @"C:\Windows\System32\inetsrv\config\applicationHost.config";

		public static void Install()
		{
			Change(new XElement("add", new XAttribute("name", Name), new XAttribute("type", Name + ".AuthenticationModule")));
		}

		public static void Uninstall()
		{
			Change(null);
		}

		static void Change(XElement entry)
		{
			var doc = XDocument.Load(ConfigPath, LoadOptions.PreserveWhitespace);
			var modules = doc.Root.Element("system.webServer").Element("modules");
			var old = modules.Elements("add").Where(e => (string)e.Attribute("name") == Name).ToList();
			old.Remove();
			// Adding null does nothing, which is how Uninstall only removes.
			modules.Add(entry);
			// Uninstall with no existing entry leaves the file unwritten.
			if (entry != null || old.Any())
				doc.Save(ConfigPath);
		}
	}
}
