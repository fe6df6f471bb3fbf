using System.Collections.Generic;
using System.Linq;
using Xunit;
using Xunit.Abstractions;

[assembly: TestCollectionOrderer("BririZo.Tests.LocksLast", "BririZo.Tests")]

namespace BririZo.Tests
{
    /// <summary>
    /// The stand-in tag keeps its locks while the test program runs, as a real tag keeps them for
    /// good, so the tests that lock its AFI and DSFID run after every test that writes them.
    /// </summary>
    public class LocksLast : ITestCollectionOrderer
    {
        public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> testCollections)
        {
            return testCollections.OrderBy(c => c.DisplayName.EndsWith("LockTests"));
        }
    }
}
