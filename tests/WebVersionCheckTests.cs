/*
 * Runs WebVersionCheck against local files used as URLs and asserts which events each check
 * raises, and in what order. A newer version raises the detail event and then the XML event. An
 * equal version raises only the no-update event. Bad input raises only the exception event.
 */
using System.Collections.Generic;
using System.IO;
using GallaVio.Net;
using Xunit;

public class WebVersionCheckTests
{
	// Runs a check and records, in order, each event it raised.
	static List<string> Run(string url, string version)
	{
		var seen = new List<string>();
		var check = new WebVersionCheck();
		check.ExceptionOccurredEvent += e => seen.Add("error");
		// Joining the four fields with "|" makes a missing field show up as an empty slot, as in
		// "3.1|||".
		check.UpdateAvailableEvent += (v, d, a, c) => seen.Add(v + "|" + d + "|" + a + "|" + c);
		check.UpdateAvailableXmlDocEvent += x => seen.Add(x.DocumentElement.Name);
		check.UpdateUnavailableEvent += () => seen.Add("none");
		check.Check(url, version);
		return seen;
	}

	[Fact]
	public void NewerVersionRaisesBothUpdateEvents()
	{
		Assert.Equal(new[] { "2.0|http://127.0.0.1:8000/setup.exe|Faster checks.|Thank you for updating.", "update" },
			Run("version.xml", "1.9"));
	}

	[Fact]
	public void SameVersionIsNoUpdate()
	{
		Assert.Equal(new[] { "none" }, Run("version.xml", "2.0"));
	}

	[Fact]
	public void MissingDownloadUrlIsPassedEmpty()
	{
		File.WriteAllText("nourl.xml", "<update><version>3.1</version></update>");
		Assert.Equal(new[] { "3.1|||", "update" }, Run("nourl.xml", "3.0"));
	}

	/// <summary>
	/// The second case fails because the installed version is not numeric, not because the path is
	/// bad.
	/// </summary>
	[Theory]
	[InlineData("missing.xml", "1.0")]
	[InlineData("version.xml", "one")]
	public void FailureRaisesOnlyTheException(string url, string version)
	{
		Assert.Equal(new[] { "error" }, Run(url, version));
	}
}
