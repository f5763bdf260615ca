/*
 * Checks that the portal message types map to and from the portal's XML. Sample procedure and
 * contract-report documents are deserialized and their fields are read back. Objects are then
 * serialized again, and the test either compares the output to the sample or queries single
 * written elements. A final case checks that an optional value flagged as unspecified is left out.
 * Every test builds its serializer through Serializer, which supplies the root name and namespace,
 * and all serializing goes through Write, so each written document has the same root shape.
 */
namespace AlneDex.Tests.PTExternalIntegrationBASE
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Xml;
    using System.Xml.Linq;
    using System.Xml.Serialization;
    using AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE;
    using NUnit.Framework;

    [TestFixture]
    public class PortalMessageTypesTests
    {
        /// <summary>
        /// Every sample document uses this as its default namespace, and both helpers apply it, so
        /// parsed samples and written objects share element names.
        /// </summary>
        private const string Ns = "http://base.gov.pt/base2ws/types";

        /// <summary>
        /// The spaces between elements are dropped by XElement.Parse and ignored on deserializing,
        /// so they do not disturb the DeepEquals comparison. The repeated ids-tipo-contrato
        /// elements test array collection.
        /// </summary>
        private const string ProcedureXml =
            "<procedimento xmlns='http://base.gov.pt/base2ws/types'>" +
            "  <id-procedimento>4711</id-procedimento>" +
            "  <entidades-adjudicantes><membro-agrupamento><nif>500000000</nif><descricao>Municipio</descricao></membro-agrupamento><principal>true</principal></entidades-adjudicantes>" +
            "  <descricao>Reparacao da escola</descricao>" +
            "  <ids-tipo-contrato>7</ids-tipo-contrato><ids-tipo-contrato>8</ids-tipo-contrato>" +
            "  <preco-base>125000.5</preco-base>" +
            "  <lotes><ordem>1</ordem><designacao>Telhado</designacao></lotes>" +
            "  <data-decisao-contratar>2026-03-02</data-decisao-contratar>" +
            "  <leilao-electronico>true</leilao-electronico>" +
            "</procedimento>";

        /// <summary>
        /// The empty leilao-electronico element checks that an element with no content still yields
        /// an object.
        /// </summary>
        private const string ContractReportXml =
            "<relatorio-contrato xmlns='http://base.gov.pt/base2ws/types'>" +
            "  <contrato-inicial><id-procedimento>4711</id-procedimento><designacao-contrato>Empreitada</designacao-contrato>" +
            "    <adjudicatarios><agrupamento>false</agrupamento><adjudicatario><nif>510000000</nif></adjudicatario></adjudicatarios>" +
            "    <preco-contratual>99000</preco-contratual><prazo-execucao>90</prazo-execucao>" +
            "    <data-decisao-adjudicacao>2026-04-01</data-decisao-adjudicacao><data-celebracao-contrato>2026-04-20</data-celebracao-contrato></contrato-inicial>" +
            "  <dados-complementares-propostas-iniciais><id-proposta><ordem-concorrente>2</ordem-concorrente></id-proposta>" +
            "    <excluida>true</excluida><fundamentacao-exclusao>Fora de prazo</fundamentacao-exclusao><pontuacao>0</pontuacao></dados-complementares-propostas-iniciais>" +
            "  <fase-negociacao><informacao-sobre-fase-negociacao>Sem negociacao</informacao-sobre-fase-negociacao></fase-negociacao>" +
            "  <leilao-electronico />" +
            "  <fundamentacao-prazo-vigencia>Prazo legal</fundamentacao-prazo-vigencia>" +
            "</relatorio-contrato>";

        /// <summary>
        /// The XmlRootAttribute override sets the root element name and namespace per call. For
        /// example, procedimentoType is read and written under a procedimento root in Ns.
        /// </summary>
        private static XmlSerializer Serializer<T>(string root)
        {
            return new XmlSerializer(typeof(T), new XmlRootAttribute(root) { Namespace = Ns });
        }

        private static XElement Write<T>(XmlSerializer serializer, T value)
        {
            var writer = new StringWriter();
            // Passing an explicit namespace set with only the empty prefix mapped to Ns writes Ns
            // as the default namespace without the usual xsi and xsd declarations. Without this,
            // the written root would carry extra attributes and DeepEquals would fail.
            serializer.Serialize(writer, value, new XmlSerializerNamespaces(new[] { new XmlQualifiedName(string.Empty, Ns) }));
            // Parsing the text back gives an element that tests can query by namespaced name.
            return XElement.Parse(writer.ToString());
        }

        [Test]
        public void ProcedureAndContractReportReadFromAndWriteToThePortalXml()
        {
            XmlSerializer procedureSerializer = Serializer<procedimentoType>("procedimento");
            var procedure = (procedimentoType)procedureSerializer.Deserialize(new StringReader(ProcedureXml));

            Assert.That(procedure.idprocedimento, Is.EqualTo(4711));
            Assert.That(procedure.entidadesadjudicantes[0].membroagrupamento.nif, Is.EqualTo("500000000"));
            // Both ids-tipo-contrato elements gather into one array in document order, "7" then
            // "8".
            Assert.That(procedure.idstipocontrato, Is.EqualTo(new[] { "7", "8" }));
            Assert.That(procedure.precobase, Is.EqualTo(125000.5));
            Assert.That(procedure.lotes[0].designacao, Is.EqualTo("Telhado"));
            // The date-only element text reads as a DateTime at midnight.
            Assert.That(procedure.datadecisaocontratar, Is.EqualTo(new DateTime(2026, 3, 2)));
            Assert.That(procedure.leilaoelectronico, Is.True);

            XmlSerializer reportSerializer = Serializer<relatoriocontratoType>("relatorio-contrato");
            var report = (relatoriocontratoType)reportSerializer.Deserialize(new StringReader(ContractReportXml));

            Assert.That(report.contratoinicial.designacaocontrato, Is.EqualTo("Empreitada"));
            Assert.That(report.contratoinicial.adjudicatarios[0].adjudicatario.nif, Is.EqualTo("510000000"));
            Assert.That(report.contratoinicial.datacelebracaocontrato, Is.EqualTo(new DateTime(2026, 4, 20)));
            Assert.That(report.dadoscomplementarespropostasiniciais[0].fundamentacaoexclusao, Is.EqualTo("Fora de prazo"));
            Assert.That(report.fasenegociacao.informacaosobrefasenegociacao, Is.EqualTo("Sem negociacao"));
            // The sample's leilao-electronico is empty, so a non-null object shows only that the
            // element was present.
            Assert.That(report.leilaoelectronico, Is.Not.Null);

            // Written back, each document carries the same elements in the same order.
            XNamespace ns = Ns;
            // DeepEquals compares names, attributes and children in order, so this fails if
            // writing reorders, drops or adds an element or namespace declaration, or formats a
            // value such as 125000.5 or true differently.
            Assert.That(XNode.DeepEquals(Write(procedureSerializer, procedure), XElement.Parse(ProcedureXml)), Is.True);
            XElement writtenReport = Write(reportSerializer, report);
            // The contract price was read from 99000 and must be written back as 99000, with no
            // decimal part.
            Assert.That(writtenReport.Element(ns + "contrato-inicial").Element(ns + "preco-contratual").Value, Is.EqualTo("99000"));
            Assert.That(writtenReport.Element(ns + "dados-complementares-propostas-iniciais").Element(ns + "excluida").Value, Is.EqualTo("true"));
            Assert.That(writtenReport.Element(ns + "fundamentacao-prazo-vigencia").Value, Is.EqualTo("Prazo legal"));
        }

        [Test]
        public void ContractsGroupMembersCodesAndExecutionPlacesAreReadFromThePortalXml()
        {
            const string xml =
                "<relatorio-contrato xmlns='http://base.gov.pt/base2ws/types'>" +
                "  <contrato-inicial><id-procedimento>4711</id-procedimento>" +
                "    <adjudicatarios><agrupamento>true</agrupamento><adjudicatario><nif>510000000</nif><id-pais>PT</id-pais></adjudicatario>" +
                "      <membros-agrupamento><membro-agrupamento><nif>520000000</nif></membro-agrupamento><principal>true</principal></membros-agrupamento></adjudicatarios>" +
                "    <cpvs-contrato><objecto-principal>true</objecto-principal><vocabulario-principal>45214200-2</vocabulario-principal><valor-base>99000</valor-base></cpvs-contrato>" +
                "    <locais-execucao><id-pais>PT</id-pais><id-distrito>11</id-distrito><id-concelho>1106</id-concelho></locais-execucao></contrato-inicial>" +
                "</relatorio-contrato>";

            // In this contract the awardee is a group (agrupamento true) with a member list, and
            // the contract also carries CPV codes and execution places.
            var report = (relatoriocontratoType)Serializer<relatoriocontratoType>("relatorio-contrato").Deserialize(new StringReader(xml));

            contratoType contract = report.contratoinicial;
            Assert.That(contract.adjudicatarios[0].adjudicatario.idpais, Is.EqualTo("PT"));
            // membros-agrupamento becomes an array of wrappers, each holding a membroagrupamento
            // with its own nif.
            Assert.That(contract.adjudicatarios[0].membrosagrupamento[0].membroagrupamento.nif, Is.EqualTo("520000000"));
            Assert.That(contract.cpvscontrato[0].objectoprincipal, Is.True);
            Assert.That(contract.cpvscontrato[0].vocabularioprincipal, Is.EqualTo("45214200-2"));
            Assert.That(contract.cpvscontrato[0].valorbase, Is.EqualTo(99000));
            Assert.That(contract.locaisexecucao[0].iddistrito, Is.EqualTo("11"));
            Assert.That(contract.locaisexecucao[0].idconcelho, Is.EqualTo("1106"));
        }

        [Test]
        public void AProcedureDetailReadsItsNoticeIdentifiers()
        {
            const string xml =
                "<detalhe-procedimento xmlns='http://base.gov.pt/base2ws/types'>" +
                "  <id-anuncio>31</id-anuncio><id-btd-incm>77</id-btd-incm><fec>true</fec>" +
                "</detalhe-procedimento>";

            var detail = (detalheprocedimentoType)Serializer<detalheprocedimentoType>("detalhe-procedimento").Deserialize(new StringReader(xml));

            Assert.That(detail.idanuncio, Is.EqualTo(31));
            // XmlSerializer sets a Specified flag to true when it reads the matching element, so
            // the flag tells a present 77 apart from an absent value.
            Assert.That(detail.idbtdincmSpecified, Is.True);
            Assert.That(detail.idbtdincm, Is.EqualTo(77));
            Assert.That(detail.fec, Is.True);
        }

        [Test]
        public void ALotIsWrittenWithItsSummaryBasePriceAndCodes()
        {
            // precobaseSpecified is set to true here so that the base price is written; the last
            // test leaves that flag false.
            var lot = new loteType
            {
                ordem = "1", designacao = "Telhado", descricaosucinta = "Substituicao do telhado", precobase = 5000, precobaseSpecified = true,
                cpvslote = new[] { new cpvloteType { objectoprincipal = true, vocabularioprincipal = "45261000-4" } }
            };
            var procedure = new procedimentoType { idprocedimento = 1, idprocedimentoSpecified = true, lotes = new[] { lot } };

            // A one-item lotes array writes one lotes element, and Element returns that element.
            XElement written = Write(Serializer<procedimentoType>("procedimento"), procedure).Element(XNamespace.Get(Ns) + "lotes");

            XNamespace ns = Ns;
            Assert.That(written.Element(ns + "descricao-sucinta").Value, Is.EqualTo("Substituicao do telhado"));
            // The base price 5000 is written as "5000", with no decimal point.
            Assert.That(written.Element(ns + "preco-base").Value, Is.EqualTo("5000"));
            // Single requires exactly one vocabulario-principal under cpvs-lote.
            Assert.That(written.Element(ns + "cpvs-lote").Descendants(ns + "vocabulario-principal").Single().Value, Is.EqualTo("45261000-4"));
        }

        [Test]
        public void AnOptionalValueLeftUnspecifiedIsNotWritten()
        {
            // precobase is 10 but precobaseSpecified stays false, so the serializer skips
            // preco-base. idprocedimentoSpecified is true, so id-procedimento is written.
            var procedure = new procedimentoType { idprocedimento = 1, idprocedimentoSpecified = true, precobase = 10, descricao = "d" };

            XElement written = Write(Serializer<procedimentoType>("procedimento"), procedure);

            XNamespace ns = Ns;
            Assert.That(written.Element(ns + "id-procedimento").Value, Is.EqualTo("1"));
            // Element returns null when no such child exists, which shows that the value 10 never
            // reached the output.
            Assert.That(written.Element(ns + "preco-base"), Is.Null);
        }
    }
}
