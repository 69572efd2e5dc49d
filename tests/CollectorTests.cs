/*
 * Checks both stubs. RegularStub runs this class's static Execute with the given path and returns
 * its result, and it returns -2 when it is given a plain temp file in place of the assembly.
 * ExeStub returns -1 for an existing file and for a missing one.
 */
using System.IO;
using Source.Collector;
using Xunit;

public class CollectorTests
{
	// Found and run by RegularStub.
	public static int Execute(string path)
	{
		File.WriteAllText(path, "ran");
		return 0;
	}

	[Fact]
	public void RegularStubRunsStaticExecute()
	{
		string path = Path.GetTempFileName();
		Assert.Equal(0, RegularStub.StubExecute(typeof(CollectorTests).Assembly.Location, path));
		Assert.Equal("ran", File.ReadAllText(path));
		Assert.Equal(-2, RegularStub.StubExecute(path, path));
	}

	[Fact]
	public void ExeStubStartsNoUntrustedFile()
	{
		string path = Path.GetTempFileName();
		Assert.Equal(-1, ExeStub.StubExecute(path, ""));
		Assert.Equal(-1, ExeStub.StubExecute(path + ".missing", ""));
	}
}
