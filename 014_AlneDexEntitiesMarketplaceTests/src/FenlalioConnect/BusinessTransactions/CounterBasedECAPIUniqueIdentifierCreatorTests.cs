using System;
using Fenlalio.CommonLibrary.Entities;
using NUnit.Framework;
using Moq;
using AlneDex.Entities.Marketplace.Fenlalioconnect.BusinessTransactions;
using System.Text.RegularExpressions;

namespace AlneDex.Entities.Marketplace.Tests.FenlalioConnect.BusinessTransactions
{
  /// <summary>
  /// Test for <see cref="CounterBasedECAPIUniqueIdentifierCreator"/>
  /// </summary>
  [TestFixture]
  public class CounterBasedECAPIUniqueIdentifierCreatorTests
  {
    /// <summary>
    /// Test for <see cref="CounterBasedECAPIUniqueIdentifierCreator.CreateUniqueID"/>, validating if the method
    /// generates the expected unique indetifier for a given root element name.
    /// </summary>
    [TestCase ("A Root element name", 10)]
    [TestCase ("Another name", 5)]
    public void CreateUniqueID_ValidRootElementName_ReturnsExpectedValue(String rootElementName, int repeatCount)
    {
      // The root name is inserted unescaped, so it must hold no regex metacharacters; the pattern
      // is unanchored and only needs the name, an underscore and digits somewhere in the id.
      Regex regex = new Regex(String.Format ("{0}_\\d+", rootElementName));
      // The creator is a shared instance whose counter carries over between calls and test cases,
      // so each repeat checks a fresh counter value rather than a reset one.
      for (int i = 0; i < repeatCount; i++)
      {
        String uniqueId = CounterBasedECAPIUniqueIdentifierCreator.INSTANCE.CreateUniqueID(rootElementName);
        Console.WriteLine(uniqueId);
        Assert.IsTrue (regex.IsMatch (uniqueId));
      }

    }
  }
}
