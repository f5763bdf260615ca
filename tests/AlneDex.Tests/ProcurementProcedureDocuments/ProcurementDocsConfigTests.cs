/*
 * Deserializes a small ProcurementDocsConfig XML with two document types through
 * ProcurementProcedureDocumentsConfiguration, checks the document fields and the lookup of an
 * action's exec element ids, and writes the configuration to a temporary file to read it back the
 * same way.
 */
namespace AlneDex.Tests.ProcurementProcedureDocuments
{
    using System;
    using System.IO;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    using NUnit.Framework;

    [TestFixture]
    public class ProcurementDocsConfigTests
    {
        // The actions' elements are in the namespace that the action classes declare.
        private static readonly string ActionNamespace =
            ((System.Xml.Serialization.XmlTypeAttribute)Attribute.GetCustomAttribute(typeof(ActionType), typeof(System.Xml.Serialization.XmlTypeAttribute))).Namespace;

        /// <summary>
        /// BuyerDossier has BOMName Dossier, RequiresOpen true and one action, ApproveDossier,
        /// whose exec element is approveButton; Request has BOMName RequestDoc and no actions.
        /// ExecElements switches to ActionNamespace with its own xmlns.
        /// </summary>
        private static readonly string Xml =
            "<ProcurementDocsConfig xmlns='http://www.models.example/mdastudio/models/docs'>" +
            "  <ProcurementDoc UniqueName='BuyerDossier' BOMName='Dossier' RequiresOpen='true'>" +
            "    <AvailableActions>" +
            "      <Action Name='ApproveDossier' DefaultVisibility='Invisible'>" +
            "        <ExecElements xmlns='" + ActionNamespace + "'><Element ElementId='approveButton' /></ExecElements>" +
            "      </Action>" +
            "    </AvailableActions>" +
            "  </ProcurementDoc>" +
            "  <ProcurementDoc UniqueName='Request' BOMName='RequestDoc' />" +
            "</ProcurementDocsConfig>";

        [Test]
        public void DeserializeReadsDocumentTypesAndTheirActions()
        {
            ProcurementDocsConfig config = ProcurementProcedureDocumentsConfiguration.Deserialize(new StringReader(Xml));

            Assert.That(config.ProcurementDoc, Has.Count.EqualTo(2));
            Assert.That(config.ProcurementDoc[0].RequiresOpen, Is.True);
            Assert.That(config.ProcurementDoc[1].BOMName, Is.EqualTo("RequestDoc"));
            ActionType action = config.ProcurementDoc[0].AvailableActions[0];
            Assert.That(action.DefaultVisibility, Is.EqualTo(DefaultVisibilityTypeEnum.Invisible));
            // The lookup takes the BOMName, Dossier, not the UniqueName BuyerDossier.
            Assert.That(config.GetDocumentActionExecElementIds("Dossier", ActionTypeName.BuyerDossier_ApproveDossier),
                        Is.EqualTo(new[] { "approveButton" }));
            // The same action asked of a document that has no actions gives an empty sequence, not
            // null.
            Assert.That(config.GetDocumentActionExecElementIds("RequestDoc", ActionTypeName.BuyerDossier_ApproveDossier), Is.Empty);
        }

        [Test]
        public void SerializeWritesTheConfigurationSoThatDeserializeReadsItBack()
        {
            // GetTempFileName creates an empty file, and the finally deletes it even when an
            // assertion fails.
            string file = Path.GetTempFileName();
            try
            {
                // Serialize writes over the temp file; the copy that is read back comes from the
                // file, not from memory.
                ProcurementProcedureDocumentsConfiguration.Serialize(ProcurementProcedureDocumentsConfiguration.Deserialize(new StringReader(Xml)), file);

                ProcurementDocsConfig config = ProcurementProcedureDocumentsConfiguration.Deserialize(file);
                Assert.That(config.ProcurementDoc, Has.Count.EqualTo(2));
                Assert.That(config.ProcurementDoc[1].BOMName, Is.EqualTo("RequestDoc"));
                Assert.That(config.GetDocumentActionExecElementIds("Dossier", ActionTypeName.BuyerDossier_ApproveDossier),
                            Is.EqualTo(new[] { "approveButton" }));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Test]
        public void AModeWithoutMvcsHasNoDefaultMvc()
        {
            // A fresh ModeType has no Mvc entries, and GetDefaultMvc gives null rather than
            // throwing.
            Assert.That(new ModeType().GetDefaultMvc(), Is.Null);
        }
    }
}
