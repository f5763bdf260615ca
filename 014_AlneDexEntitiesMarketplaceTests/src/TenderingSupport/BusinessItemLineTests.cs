using NUnit.Framework;
using System;
using System.Transactions;
using AlneDex.Entities.Marketplace.TenderingSupport;
using System.Linq;
using Fenlalio.CommonLibrary.Messages;
using AlneDex.Entities.Marketplace.CacheManager;
using AlneDex.Entities.Marketplace.DataSheet;
using AlneDex.BusinessItemLibraryProperties;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Common;
using Moq;
using Fenlalio.CommonLibrary.Entities;

namespace AlneDex.Entities.Marketplace.Tests.TenderingSupport
{
	/// <summary>
	/// Test suite fro <see cref="TenderingSupport.BusinessItemLine" />
	/// </summary>
	[TestFixture]
	public partial class BusinessItemLineTests
	{
		/// <summary>
		/// CounterId to be used in tests
		/// </summary>
		public long CounterId
		{
			get;
			set;
		}

		/// <summary>
		/// PriceListQuestion to be used in tests
		/// </summary>
		public PriceListQuestion Question
		{
			get;
			set;
		}

		/// <summary>
		/// BusinessItemLine to be used in tests
		/// </summary>
		public BusinessItemLine Line
		{
			get;
			set;
		}

		/// <summary>
		/// BusinessItemConfiguration to be used in tests
		/// </summary>
		public BusinessItemConfiguration Configuration
		{
			get;
			set;
		}

		/// <summary>
		/// Create TestFixtureSetUp
		/// </summary>
		[OneTimeSetUp]
		public void TestFixtureSetUp()
		{
			// One configuration shared by every test, named "DUMMYCONFIG" so that the question
			// built in TestSetup resolves to it. TextProperty1 is editable and mandatory on every
			// document. TextProperty2 and ReplyPrice1 are read-only and optional by default, but
			// become editable and mandatory on lines from a request and lines from a reply. The
			// expected outcomes below depend on these modes, so changing a Mandatory or Mode flag
			// here changes which tests pass.
			Configuration = new BusinessItemConfiguration { ConfigurationProperties = new ConfigurationPropertiesType { UniqueName = "DUMMYCONFIG" }, Properties = new ConfigurationItemsPropertiesType { LineProperties = new PropertiesType { Items = new System.Collections.Generic.List<PropertyTypeBase> { new TextType { Name = "TextProperty1", Labels = new PropertyLabels { Default = new PropertyLabelItem { Text = "Text Property 1" } }, Persistable = true, PropertyType = PropertyTypeEnum.Text, DocumentConfigurations = new DocumentConfigurationType { DefaultBehaviour = new DocumentsDefaultConfiguration { Mode = PropertyDisplayModesType.Editable, Mandatory = true } } }, new TextType { Name = "TextProperty2", Labels = new PropertyLabels { Default = new PropertyLabelItem { Text = "Text Property 2" } }, Persistable = true, PropertyType = PropertyTypeEnum.LongText, DocumentConfigurations = new DocumentConfigurationType { DefaultBehaviour = new DocumentsDefaultConfiguration { Mode = PropertyDisplayModesType.ReadOnly, Mandatory = false }, Request = new DocumentDisplayType { LineFromRequest = new ItemLineBaseType { Mode = PropertyDisplayModesType.Editable, Mandatory = true } }, Reply = new DocumentDisplayType { LineFromReply = new ItemLineBaseType { Mode = PropertyDisplayModesType.Editable, Mandatory = true } } } }, new PriceType { Name = "ReplyPrice1", Labels = new PropertyLabels { Default = new PropertyLabelItem { Text = "ReplyPrice 1" } }, Persistable = true, PropertyType = PropertyTypeEnum.DecimalMonetary, DocumentConfigurations = new DocumentConfigurationType { DefaultBehaviour = new DocumentsDefaultConfiguration { Mode = PropertyDisplayModesType.ReadOnly, Mandatory = false }, Request = new DocumentDisplayType { LineFromRequest = new ItemLineBaseType { Mode = PropertyDisplayModesType.Editable, Mandatory = true } }, Reply = new DocumentDisplayType { LineFromReply = new ItemLineBaseType { Mode = PropertyDisplayModesType.Editable, Mandatory = true } } } } } } } };
			// The cache manager is a static singleton, so the mock stays in place for every test
			// in the fixture. It must be set before any line is built or validated.
			BusinessItemLibraryPropertiesCacheManager.Instance = CreateBusinessItemLibraryPropertiesCacheManagerMock();
		}

		/// <summary>
		/// Create TestFixtureTearDown
		/// </summary>
		[OneTimeTearDown]
		public void TestFixtureTearDown()
		{
			// Resets the static singleton so the mock does not carry over into other fixtures that
			// share it.
			BusinessItemLibraryPropertiesCacheManager.Instance = null;
		}

		/// <summary>
		/// Create TestSetUp
		/// </summary>
		[SetUp]
		public void TestSetup()
		{
			// A fresh line and question for each test, because tests add requirements to Question
			// and values to Line. Reusing them would make results depend on test order.
			Line = new BusinessItemLine { Identifier = "TEST.BILN.678" };
			// ScreenConfigurationName and ConfigurationName must match the UniqueName given to
			// Configuration in TestFixtureSetUp. The list type starts as Request, and tests do not
			// change it.
			Question = new PriceListQuestion { Identifier = "PRICELIST007", ListType = PriceListQuestionTypeEnum.Request, ScreenConfigurationName = "DUMMYCONFIG", ConfigurationName = "DUMMYCONFIG" };
			CounterId = 1;
		}

		/// <summary>
		/// Create TestTearDown
		/// </summary>
		[TearDown]
		public void TestTearDown()
		{
			// Drops the per-test objects so that no test can read state left behind by the one
			// before.
			Question = null;
			Line = null;
		}

		public CounterRepository CreateCounterRepositoryMock()
		{
			// A strict mock throws on any member call that has no setup. Nothing is set up here,
			// so any code that touches this repository fails the test instead of getting default
			// values.
			var mock = new Mock<CounterRepository>(MockBehavior.Strict, CommonSettings.CommonDataBaseName);

			return mock.Object;
		}

		/// <summary>
		/// Validates that if the input line doesn't counts for total, the validation is
		/// always Valid
		/// </summary>
		[Test]
		public void Validate_LineNotCountsToTotal_IsValid()
		{
			// The line is built as a Reply item line, but it is marked as created on a Request
			// document. The creating document and the document it is validated against are two
			// separate inputs to Validate.
			Line = BusinessItemLine.Factory(ItemLineTypeEnum.Reply, Configuration);
			Line.CreatedOnDocument = DataSheetDocumentTypeEnum.Request;

			// No property value is set, yet the line is expected to be valid. A line that does not
			// count toward the total is not checked for mandatory fields.
			Line.CountsToTotal = false;

			var messages = Line.Validate(Question, DataSheetDocumentTypeEnum.Request);

			// A valid result is reported as null, not as an empty message collection. Every
			// "valid" test relies on this.
			Assert.IsNull(messages);
			Assert.AreEqual(QuestionStateEnum.Valid, Line.ValidationState);
		}

		/// <summary>
		/// Validates The Configuration won't be checked
		/// </summary>
		[Test]
		public void Validate_LineTypeEmpty_IsValid()
		{
			// An Empty line type is expected to pass with no values set, so configuration rules do
			// not apply to it.
			Line = BusinessItemLine.Factory(ItemLineTypeEnum.Empty, Configuration);
			Line.CreatedOnDocument = DataSheetDocumentTypeEnum.Request;

			var messages = Line.Validate(Question, DataSheetDocumentTypeEnum.Request);

			Assert.IsNull(messages);
			Assert.AreEqual(QuestionStateEnum.Valid, Line.ValidationState);
		}

		/// <summary>
		/// Validates that if the mandatory basic properties are intently placed they
		/// will stay valid - ITEM REQUEST
		/// </summary>
		[Test]
		public void Validate_ItemRequestLineOnRequestDocument_Valid()
		{
			Line = BusinessItemLine.Factory(ItemLineTypeEnum.Reply, Configuration);
			Line.CreatedOnDocument = DataSheetDocumentTypeEnum.Request;

			Line.CountsToTotal = true;

			// Target is a LongText, from Request document needs to be submitted with value and is Editable, so this needs to pass
			Line[BusinessItemLineValuePropertyTypeEnum.Target].Value = "XPTO";

			var messages = Line.Validate(Question, DataSheetDocumentTypeEnum.Request);

			Assert.IsNull(messages);
			Assert.AreEqual(QuestionStateEnum.Valid, Line.ValidationState);
		}

		/// <summary>
		/// Validates that if the mandatory basic properties are NOT intently placed they
		/// will become invalid - ITEM REQUEST
		/// </summary>
		[Test]
		public void Validate_ItemRequestLineOnRequestDocument_Invalid()
		{
			Line = BusinessItemLine.Factory(ItemLineTypeEnum.Reply, Configuration);
			Line.CreatedOnDocument = DataSheetDocumentTypeEnum.Request;

			// Target is a LongText, from Request document needs to be submitted with value and is Editable, so this needs to pass
			Line[BusinessItemLineValuePropertyTypeEnum.Target].Value = "";

			var messages = Line.Validate(Question, DataSheetDocumentTypeEnum.Request);

			Assert.IsNotNull(messages);
			Assert.AreEqual(QuestionStateEnum.Invalid, Line.ValidationState);
		}

		/// <summary>
		/// Validates that if the mandatory basic properties are intently placed they
		/// will stay valid - ITEM REPLY
		/// </summary>
		[Test]
		public void Validate_ItemRequestLineOnReplyDocument_Valid()
		{
			Line = BusinessItemLine.Factory(ItemLineTypeEnum.Reply, Configuration);
			Line.CreatedOnDocument = DataSheetDocumentTypeEnum.Request;

			// Target is a LongText, from Request document needs to be submitted with value and is Editable, so this needs to pass
			Line[BusinessItemLineValuePropertyTypeEnum.Target].Value = "XPTO";
			Line[BusinessItemLineValuePropertyTypeEnum.ReplyPrice1].Value = "12";

			// Validation against the Reply document requires ReplyPrice1 as well, so the price is
			// set above.
			var messages = Line.Validate(Question, DataSheetDocumentTypeEnum.Reply);

			Assert.IsNull(messages);
			Assert.AreEqual(QuestionStateEnum.Valid, Line.ValidationState);
		}

		/// <summary>
		/// Validates that if the mandatory basic properties are NOT intently placed they
		/// will become invalid - ITEM REPLY
		/// </summary>
		[Test]
		public void Validate_ItemRequestLineOnReplyDocument_Invalid()
		{
			Line = BusinessItemLine.Factory(ItemLineTypeEnum.Reply, Configuration);
			Line.CreatedOnDocument = DataSheetDocumentTypeEnum.Request;

			// Target is a LongText, from Request document needs to be submitted with value and is Editable, so this needs to pass
			Line[BusinessItemLineValuePropertyTypeEnum.Target].Value = "XPTO";
			// Target is filled in, so the invalid result here can only come from the empty
			// ReplyPrice1.
			Line[BusinessItemLineValuePropertyTypeEnum.ReplyPrice1].Value = "";

			var messages = Line.Validate(Question, DataSheetDocumentTypeEnum.Reply);

			Assert.IsNotNull(messages);
			Assert.AreEqual(QuestionStateEnum.Invalid, Line.ValidationState);
		}

		/// <summary>
		/// Validates that if the mandatory basic properties are intently placed AND with an
		/// extra mandatory requirement, the line will be valid (ITEM REQUEST)
		/// </summary>
		[Test]
		public void Validate_ItemRequestLineOnRequestDocument_WithMandatoryExtraRequirements_Valid()
		{
			Line = BusinessItemLine.Factory(ItemLineTypeEnum.Reply, Configuration);
			Line.CreatedOnDocument = DataSheetDocumentTypeEnum.Request;

			// Target is a LongText, from Request document needs to be submitted with value and is Editable, so this needs to pass
			Line[BusinessItemLineValuePropertyTypeEnum.Target].Value = "XPTO";

			// The requirement is declared on the question only; the line has no value for it.
			// Validation against the Request document still passes, so extra requirements are not
			// enforced on that document.
			Question.AddRequirements = true;
			Question.Requirements = new EntityList<PriceListRequirement>();

			var requirements = Question.Requirements;

			// Should never be triggered
			requirements.Add(new PriceListRequirement {
				Identifier = "ExtraReq1",
				RequirementType = PriceListRequirementTypeEnum.Int,
				Obligatoriness = PriceListRequirementObligatorinessTypeEnum.Mandatory
			});

			var messages = Line.Validate(Question, DataSheetDocumentTypeEnum.Request);

			Assert.IsNull(messages);
			Assert.AreEqual(QuestionStateEnum.Valid, Line.ValidationState);
		}

		/// <summary>
		/// Validates that if the mandatory basic properties are NOT intently placed AND with an
		/// extra mandatory requirement, the line will be invalid (ITEM RISE)
		/// </summary>
		[Test]
		public void Validate_ItemRequestLineOnReplyDocument_WithMandatoryExtraRequirements_Invalid()
		{
			Line = BusinessItemLine.Factory(ItemLineTypeEnum.Reply, Configuration);
			Line.CreatedOnDocument = DataSheetDocumentTypeEnum.Request;

			// Target is a LongText, from Request document needs to be submitted with value and is Editable, so this needs to pass
			Line[BusinessItemLineValuePropertyTypeEnum.Target].Value = "XPTO";

			var requirement1 = new PriceListRequirement {
				Identifier = "ExtraReq1",
				RequirementType = PriceListRequirementTypeEnum.Int,
				Obligatoriness = PriceListRequirementObligatorinessTypeEnum.Mandatory
			};

			// The line has an entry for the mandatory requirement but no Value on it, and
			// validation against the Reply document is expected to fail.
			Line.Values.Add(new BusinessItemLineValue(requirement1));

			Question.AddRequirements = true;
			Question.Requirements = new EntityList<PriceListRequirement>();
			Question.Requirements.Add(requirement1);

			var messages = Line.Validate(Question, DataSheetDocumentTypeEnum.Reply);

			Assert.IsNotNull(messages);
			Assert.AreEqual(QuestionStateEnum.Invalid, Line.ValidationState);
		}

		/// <summary>
		/// Validates that if the mandatory basic properties are intently placed AND with an
		/// extra mandatory requirement, the line will be valid (ITEM RISE)
		/// </summary>
		[Test]
		public void Validate_ItemRequestLineOnReplyDocument_WithMandatoryExtraRequirements_Valid()
		{
			Line = BusinessItemLine.Factory(ItemLineTypeEnum.Reply, Configuration);
			Line.CreatedOnDocument = DataSheetDocumentTypeEnum.Request;

			// ReplyPrice is a fixed Price, from Reply document needs to be submitted with value and is Editable, so this needs to pass
			Line[BusinessItemLineValuePropertyTypeEnum.ReplyPrice1].Value = "12";
			Line[BusinessItemLineValuePropertyTypeEnum.Target].Value = "XPTO";
			// Add a value to an extra property (should match requirement; will be valid)

			var requirement1 = new PriceListRequirement {
				Identifier = "ExtraReq1",
				RequirementType = PriceListRequirementTypeEnum.Int,
				Obligatoriness = PriceListRequirementObligatorinessTypeEnum.Mandatory
			};

			// This value is not a whole number, yet the test expects it to pass under an Int
			// requirement. Only presence of a value is relied on here, not its format.
			var value = new BusinessItemLineValue(requirement1) {
				Value = "123.4567"
			};
			Line.Values.Add(value);

			// AddRequirements must be true together with the Requirements list for the extra
			// requirement to take part in validation.
			Question.AddRequirements = true;
			Question.Requirements = new EntityList<PriceListRequirement>();
			Question.Requirements.Add(requirement1);

			var messages = Line.Validate(Question, DataSheetDocumentTypeEnum.Reply);

			Assert.IsNull(messages);
			Assert.AreEqual(QuestionStateEnum.Valid, Line.ValidationState);
		}

		/// <summary>
		/// Validates that if the mandatory basic properties are intently placed AND with an
		/// extra mandatory requirement, the line will be invalid (ITEM RISE)
		/// </summary>
		[Test]
		public void Validate_ItemReplyLineOnReplyDocument_WithMandatoryExtraRequirements_Invalid()
		{
			// Creates a Line with extra requirement but without submitting a value should never be valid, since a Mandatory requirement is missing
			Line = BusinessItemLine.Factory(ItemLineTypeEnum.Reply, Configuration);
			// Here the line itself comes from the Reply document, unlike the earlier tests, so the
			// mandatory flags for lines from a reply apply.
			Line.CreatedOnDocument = DataSheetDocumentTypeEnum.Reply;

			// ReplyPrice is a fixed Price, from Reply document needs to be submitted with value and is Editable, so this needs to pass
			Line[BusinessItemLineValuePropertyTypeEnum.Target].Value = "XPTO";
			Line[BusinessItemLineValuePropertyTypeEnum.ReplyPrice1].Value = "12";

			// Add an extra property without value (mandatory requirement missing; will be invalid)
			var requirement1 = new PriceListRequirement {
				Identifier = "ExtraReq1",
				RequirementType = PriceListRequirementTypeEnum.Int,
				Obligatoriness = PriceListRequirementObligatorinessTypeEnum.Mandatory
			};
			// The mandatory requirement has no Value, while both configured mandatory fields are
			// filled in. The failure can therefore only come from the requirement.
			var value = new BusinessItemLineValue(requirement1);
			Line.Values.Add(value);
			Question.AddRequirements = true;
			Question.Requirements = new EntityList<PriceListRequirement>();
			Question.Requirements.Add(requirement1);

			var messages = Line.Validate(Question, DataSheetDocumentTypeEnum.Reply);

			Assert.IsNotNull(messages);
			Assert.AreEqual(QuestionStateEnum.Invalid, Line.ValidationState);
		}

		/// <summary>
		/// Validates that if the mandatory basic properties are intently placed AND with an
		/// extra mandatory requirement, the line will be valid (ITEM RISE)
		/// </summary>
		[Test]
		public void Validate_ItemReplyLineOnReplyDocument_WithMandatoryExtraRequirements_Valid()
		{
			Line = BusinessItemLine.Factory(ItemLineTypeEnum.Reply, Configuration);
			Line.CreatedOnDocument = DataSheetDocumentTypeEnum.Reply;

			Line[BusinessItemLineValuePropertyTypeEnum.Target].Value = "XPTO";

			// ReplyPrice is a fixed Price, from Reply document needs to be submitted with value and is Editable, so this needs to pass
			Line[BusinessItemLineValuePropertyTypeEnum.ReplyPrice1].Value = "12";

			// Add a value to an extra property (should match requirement; will be valid)
			var requirement1 = new PriceListRequirement {
				Identifier = "ExtraReq1",
				RequirementType = PriceListRequirementTypeEnum.Int,
				Obligatoriness = PriceListRequirementObligatorinessTypeEnum.Mandatory
			};

			var requirement2 = new PriceListRequirement {
				Identifier = "ExtraReq2",
				RequirementType = PriceListRequirementTypeEnum.Int,
				Obligatoriness = PriceListRequirementObligatorinessTypeEnum.Optional
			};
			var value = new BusinessItemLineValue(requirement1) {
				Value = "123.4567"
			};
			Line.Values.Add(value); // Mandatory valued

			// An optional requirement without a value must not invalidate the line. The valid
			// result relies on requirement1 being the only mandatory one.
			var value2 = new BusinessItemLineValue(requirement2); // No value; this is optional
			Line.Values.Add(value2); 

			Question.AddRequirements = true;
			Question.Requirements = new EntityList<PriceListRequirement>();
			Question.Requirements.Add(requirement1);
			Question.Requirements.Add(requirement2);

			var messages = Line.Validate(Question, DataSheetDocumentTypeEnum.Reply);

			Assert.IsNull(messages);
			Assert.AreEqual(QuestionStateEnum.Valid, Line.ValidationState);
		}

		/// <summary>
		/// Returns the shared configuration whatever key is passed.
		/// </summary>
		private BusinessItemConfiguration GetConfiguration(string key)
		{
			return Configuration;
		}
	}
}
