using System;
using System.Xml;

namespace GallaVio.Net
{
	/// <summary>
	/// Reads a version file from the web and tells, by its events, whether it names a newer version.
	/// </summary>
	public class WebVersionCheck
	{
		public delegate void ExceptionOccurred(Exception e);
		public delegate void UpdateAvailable(string newVersion, string downloadURL, string abstractText, string customText);
		public delegate void UpdateAvailableXmlDoc(XmlDocument xmlDoc);
		public delegate void UpdateUnavailable();

		public event ExceptionOccurred ExceptionOccurredEvent;
		public event UpdateAvailable UpdateAvailableEvent;
		public event UpdateAvailableXmlDoc UpdateAvailableXmlDocEvent;
		public event UpdateUnavailable UpdateUnavailableEvent;

		public void Check(string url, string currentVersion)
		{
			XmlDocument xmlDoc = new XmlDocument();
			bool newer;
			try
			{
				xmlDoc.Load(url);
				newer = new Version(Text(xmlDoc, "version")) > new Version(currentVersion);
			}
			catch (Exception e)
			{
				ExceptionOccurredEvent?.Invoke(e);
				return;
			}

			if (!newer)
			{
				UpdateUnavailableEvent?.Invoke();
				return;
			}
			UpdateAvailableEvent?.Invoke(Text(xmlDoc, "version"), Text(xmlDoc, "downloadURL"),
				Text(xmlDoc, "abstract"), Text(xmlDoc, "customText"));
			UpdateAvailableXmlDocEvent?.Invoke(xmlDoc);
		}

		// A missing element is passed on as empty text.
		private static string Text(XmlDocument xmlDoc, string name)
		{
			XmlElement element = xmlDoc.DocumentElement[name];
			return element == null ? "" : element.InnerText;
		}
	}
}
