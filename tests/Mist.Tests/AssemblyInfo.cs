using System.Collections.Generic;
using System.Linq;
using Xunit;
using Xunit.Abstractions;

// The Unity stand-in keeps one engine per process, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: TestCollectionOrderer("NetworkTestsFirst", "Mist.Tests")]

/// <summary>
/// The client makes its network manager once for the process, as the program does; NetworkTests
/// drive a fresh one, so they run before the sessions of the program's start use it.
/// </summary>
public sealed class NetworkTestsFirst : ITestCollectionOrderer
{
	public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> collections)
	{
		return collections.OrderBy(c => c.DisplayName.EndsWith(" NetworkTests") ? 0 : 1).ThenBy(c => c.DisplayName);
	}
}
