// The line repository mocks that BusinessItemLineTests (BusinessItemLineTests folder) calls and the first commit does not hold.
using AlneDex.Entities.Marketplace.TenderingSupport;
using Fenlalio.CommonLibrary.Entities;
using Moq;

namespace AlneDex.Entities.Marketplace.Tests.BusinessItemLineTests
{
    public partial class BusinessItemLineTests
    {
        /// <summary>
        /// A line repository that finds no line below any line.
        /// </summary>
        private static void CreateCloneHierarchyAndAssignNewIdentifiersWithoutDescendantsMock()
        {
            var mock = new Mock<BusinessItemLineRepository>(MockBehavior.Strict);
            mock.Setup(r => r.GetLineDescendants(It.IsAny<BusinessItemLine>())).Returns(() => new EntityList<BusinessItemLine>());
            BusinessItemLineGenerated.Repository = mock.Object;
        }

        /// <summary>
        /// A line repository that finds, below any line, the lines "1" and "2" (children of "0") and "3" (child of "1").
        /// </summary>
        private static void CreateCloneHierarchyAndAssignNewIdentifiersWithDescendantsMock()
        {
            var mock = new Mock<BusinessItemLineRepository>(MockBehavior.Strict);
            mock.Setup(r => r.GetLineDescendants(It.IsAny<BusinessItemLine>())).Returns(() => new EntityList<BusinessItemLine>
            {
                new BusinessItemLine { Identifier = "1", ParentLine = "0", SiblingLine = "2", FirstChildLine = "3", BusinessItemLinesId = 13 },
                new BusinessItemLine { Identifier = "2", ParentLine = "0", PreviousLine = "1", BusinessItemLinesId = 13 },
                new BusinessItemLine { Identifier = "3", ParentLine = "1", BusinessItemLinesId = 13 }
            });
            BusinessItemLineGenerated.Repository = mock.Object;
        }
    }
}
