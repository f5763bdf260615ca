/*
 * Loads a business item configuration from an XML string made by one helper, then checks how the
 * loaded model groups properties by display mode and resolves labels, screen specifications,
 * grand-total formulas and serialization skips. The helper's single argument sets the quantity
 * property's PropertyType, so one document serves both the valid case and the schema failure.
 * Another test builds a property in code and checks that the label key it makes for the manual
 * procurement contract is the key its translator sentences are stored under.
 */
namespace AlneDex.Tests.BusinessItemLibraryProperties
{
    using System;
    using System.Reflection;
    using System.Xml.Serialization;
    using AlneDex.BusinessItemLibraryProperties;
    using Fenlalio.CommonLibrary.Entities.Common;
    using NUnit.Framework;

    [TestFixture]
    public class BusinessItemConfigurationTests
    {
        // The model's two schema namespaces, as its classes declare them: the configuration and the document display specifications.
        private static readonly string Ns = typeof(BusinessItemConfiguration).GetCustomAttribute<XmlRootAttribute>().Namespace;
        private static readonly string DisplayNs = typeof(DocumentDisplaySpecificationType).GetCustomAttribute<XmlRootAttribute>().Namespace;

        // Two line properties (a description and a priced total), a chapter property, a grand total, and a Request
        // document whose item line shows both line properties and whose chapter line shows the chapter title.
        private static string Xml(string quantityType)
        {
            // Elements of the configuration use the default namespace and display specification
            // elements use the d prefix; both URIs come from the classes' XmlRoot attributes, so
            // the string stays in step with them.
            return "<BusinessItemConfiguration xmlns='" + Ns + "' xmlns:d='" + DisplayNs + "'>" +
                   "  <ConfigurationProperties UniqueName='OfficeSupplies' />" +
                   "  <Properties>" +
                   "    <LineProperties>" +
                   "      <Text Name='Description' PropertyType='Description' Length='200'><Labels><Request Text='Item description' /></Labels></Text>" +
                   "      <Number Name='Quantity' PropertyType='" + quantityType + "' />" +
                   "    </LineProperties>" +
                   "    <ChapterProperties><Text Name='ChapterTitle' PropertyType='Description' /></ChapterProperties>" +
                   "    <GrandTotals>" +
                   "      <Price Name='GrandTotal' PropertyType='ReplyPriceTotal'><Calculations><GrandTotal>Quantity * UnitPrice</GrandTotal></Calculations></Price>" +
                   "    </GrandTotals>" +
                   "  </Properties>" +
                   "  <ScreenConfigurations>" +
                   "    <ScreenConfiguration Name='Default'>" +
                   "      <Request>" +
                   "        <d:Item><d:Line><d:Column PropertyName='Description' /><d:Column PropertyName='Quantity' /></d:Line></d:Item>" +
                   "        <d:Chapter><d:Line><d:Column PropertyName='ChapterTitle' /></d:Line></d:Chapter>" +
                   "        <d:ChapterSerialization><d:Skip PropertyName='ChapterTitle' /></d:ChapterSerialization>" +
                   "      </Request>" +
                   "    </ScreenConfiguration>" +
                   "  </ScreenConfigurations>" +
                   "</BusinessItemConfiguration>";
        }

        [Test]
        public void LoadFromStringReadsLinesAndChapterAndGathersPropertiesByDisplayMode()
        {
            BusinessItemConfiguration config = BusinessItemConfiguration.LoadFromString(Xml("Quantity"));

            Assert.That(config.ConfigurationProperties.UniqueName, Is.EqualTo("OfficeSupplies"));
            // The test expects Item mode to hold both line properties, Chapter the single chapter
            // property, Summary the single grand total, and Billing nothing, since the XML
            // declares no billing properties.
            Assert.That(config.AllProperties[DocumentDisplayModeType.Item].Items, Has.Count.EqualTo(2));
            Assert.That(config.AllProperties[DocumentDisplayModeType.Chapter].Items[0].Name, Is.EqualTo("ChapterTitle"));
            Assert.That(config.AllProperties[DocumentDisplayModeType.Summary].Items, Has.Count.EqualTo(1));
            Assert.That(config.AllProperties[DocumentDisplayModeType.Billing].Items, Is.Empty);
            // The label is read from the Request entry under the Description property's Labels,
            // because Request is the document type asked for.
            Assert.That(config.GetLinePropertyLabel("Description", DocumentsType.Request), Is.EqualTo("Item description"));

            // Screen configurations are indexed first by configuration name, then by document
            // type.
            DocumentDisplaySpecificationType request = config.ScreenConfigurations["Default"][DocumentsType.Request];
            // Items[1] is the second column of the item line, Quantity; the cast expects the
            // line's entries to be column entries.
            Assert.That(((ColumnLineType)request.Item.Line.Items[1]).PropertyName, Is.EqualTo("Quantity"));
            Assert.That(((ColumnLineType)request.Chapter.Line.Items[0]).PropertyName, Is.EqualTo("ChapterTitle"));

            // Each entry pairs a grand-total property name with its calculation text exactly as
            // written in the XML, not evaluated.
            KeyValuePairInsertTable sums = config.GetGrandTotalLineValuesToSum();
            Assert.That(sums, Has.Count.EqualTo(1));
            Assert.That(sums[0].Key, Is.EqualTo("GrandTotal"));
            Assert.That(sums[0].Value, Is.EqualTo("Quantity * UnitPrice"));

            // The skip list comes from the ChapterSerialization element of the Request
            // specification, so Chapter mode yields just ChapterTitle.
            Assert.That(config.GetSerializationSkipProperties("Default", DocumentsType.Request, DocumentDisplayModeType.Chapter),
                        Is.EquivalentTo(new[] { "ChapterTitle" }));
            // The item lines of the document name no serialization settings and the model has no defaults: nothing is skipped.
            Assert.That(config.GetSerializationSkipProperties("Default", DocumentsType.Request, DocumentDisplayModeType.Item), Is.Null);
        }

        [Test]
        public void LoadFromStringRejectsXmlOutsideTheSchema()
        {
            // Weight is not an allowed PropertyType value, so reading the XML fails; the
            // serializer's InvalidOperationException wraps the inner error that names the bad
            // value.
            var error = Assert.Throws<InvalidOperationException>(() => BusinessItemConfiguration.LoadFromString(Xml("Weight")));

            Assert.That(error.InnerException.Message, Does.Contain("Weight"));
        }

        [Test]
        public void AScreenConfigurationWithoutTheDocumentIsReported()
        {
            BusinessItemConfiguration config = BusinessItemConfiguration.LoadFromString(Xml("Quantity"));

            // The Default screen configuration declares only a Request specification, so asking
            // for Award throws a plain Exception whose message quotes the document type.
            var error = Assert.Throws<Exception>(() => config.GetSerializationSkipProperties("Default", DocumentsType.Award, DocumentDisplayModeType.Item));

            Assert.That(error.Message, Is.EqualTo("No DocumentDisplaySpecification for \"Award\" was found."));
        }

        // A property with labels of its own for the reply and the manual procurement contract: the manual contract's label key
        // is its own (not the reply's), and the property's sentences hold it.
        [Test]
        public void TheManualProcurementContractLabelKeyIsItsOwnAndHasASentence()
        {
            var property = new TextType { Name = "Description", Labels = new PropertyLabels { Default = new PropertyLabelItem { Text = "Description" },
                Reply = new PropertyLabelItem { Text = "Offered item" }, ManualProcurementContract = new PropertyLabelItem { Text = "Contracted item" } } };

            // The expected string shows the key's parts in order: prefix, configuration name,
            // property group, property name, document type and a Label suffix.
            string key = property.CreateLabelTransatorKey("OfficeSupplies", "LineProperties", DocumentsType.ManualProcurementContract);
            var sentences = new System.Collections.Generic.Dictionary<string, string>();
            // The dictionary is filled with every sentence the property produces; looking up the
            // manual contract key must then give that document's own text, not the Reply or
            // Default text.
            property.CreateTranslatorSentences(sentences, PropertyTypeBase.TranslatorKeyPrefix, "OfficeSupplies", "LineProperties");

            Assert.That(key, Is.EqualTo("BillOfQuantitiesConfig_OfficeSupplies_LineProperties_Description_ManualProcurementContract_Label"));
            Assert.That(sentences[key], Is.EqualTo("Contracted item"));
        }
    }
}
