/*
 * Runs the generated NFS-e message classes through XmlSerializer with xUnit, one test per message.
 * Write serializes a request and parses the text into an XElement, so the checks can walk
 * namespace-qualified element names. Read turns a literal reply back into objects. The CompNfse
 * fragment and AssertCompNfse go together: the batch reply and the range reply both embed that
 * fragment and run the same checks on the result. The tests share no mutable state, so they can
 * run in any order.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using Xunit;
using nfse_tecnos;
using nfse_tecnos_CancelarNfseEnvio;
using nfse_tecnos_CancelarNfseResposta;
using nfse_tecnos_ConsultarLoteRpsEnvio;
using nfse_tecnos_ConsultarLoteRpsResposta;

public class JobTests
{
    const string Abrasf = "http://www.abrasf.org.br/nfse.xsd";
    /// <summary>
    /// The implicit string conversion gives an XNamespace, so ns + "Name" builds the qualified
    /// XName that each lookup needs; an element written in another namespace would not match it.
    /// </summary>
    static readonly XNamespace ns = Abrasf;

    /// <summary>
    /// Because the checks read the serialized text itself, they see the exact names and namespaces
    /// XmlSerializer chose. A missing or differently namespaced element comes back as null from
    /// Element, which fails the next Assert or throws on the next chained Element call.
    /// </summary>
    static XElement Write<T>(T request)
    {
        var text = new StringWriter();
        new XmlSerializer(typeof(T)).Serialize(text, request);
        return XElement.Parse(text.ToString());
    }

    /// <summary>
    /// XmlSerializer wraps conversion failures, such as non-numeric text in a numeric element, in
    /// an InvalidOperationException, and Job2 relies on that.
    /// </summary>
    static T Read<T>(string xml) =>
        (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader(xml));

    /// <summary>
    /// Members that deserialize as XmlNode[] hold the element's child nodes instead of a typed
    /// value. For a text-only element the first node is that text, so for NfseSubstituidora its
    /// Value is "302".
    /// </summary>
    static string Text(object nodes) => ((XmlNode[])nodes)[0].Value;

    // Job 4 and job 6 share this list of two CompNfse.
    const string CompNfse = @"
<CompNfse>
  <Nfse versao=""2.02"">
    <InfNfse Id=""301"">
      <Numero>301</Numero>
      <CodigoVerificacao>0AB12</CodigoVerificacao>
      <DataEmissao>2026-12-01T10:30:00</DataEmissao>
      <OutrasInformacoes>Obs</OutrasInformacoes>
      <ValoresNfse><BaseCalculo>1000.00</BaseCalculo><Aliquota>2.5</Aliquota><ValorIss>25.00</ValorIss><ValorLiquidoNfse>975.00</ValorLiquidoNfse></ValoresNfse>
      <ValorCredito>12.50</ValorCredito>
      <EnderecoPrestadorServico><Endereco>Rua A</Endereco><Numero>10</Numero><Complemento>Sala 1</Complemento><Bairro>Centro</Bairro><CodigoMunicipio>3550308</CodigoMunicipio><Uf>SP</Uf><Cep>01001000</Cep></EnderecoPrestadorServico>
      <ContatoPrestadorServico><Telefone>1133334444</Telefone><Email>nfse@example.com</Email></ContatoPrestadorServico>
      <OrgaoGerador><CodigoMunicipio>3550308</CodigoMunicipio><Uf>SP</Uf></OrgaoGerador>
      <DeclaracaoPrestacaoServico><InfDeclaracaoPrestacaoServico>
        <Intermediario><IdentificacaoIntermediario><CpfCnpj><Cpf>01234567890</Cpf></CpfCnpj><InscricaoMunicipal>555</InscricaoMunicipal></IdentificacaoIntermediario><RazaoSocial>Intermediaria Ltda</RazaoSocial></Intermediario>
        <ConstrucaoCivil><CodigoObra>A-07</CodigoObra><Art>92221220180123456</Art></ConstrucaoCivil>
      </InfDeclaracaoPrestacaoServico></DeclaracaoPrestacaoServico>
    </InfNfse>
  </Nfse>
  <NfseCancelamento versao=""2.02"">
    <Confirmacao Id=""9"">
      <Pedido><InfPedidoCancelamento Id=""5""><IdentificacaoNfse><Numero>301</Numero><CpfCnpj><Cpf>01234567890</Cpf></CpfCnpj><InscricaoMunicipal>1234567</InscricaoMunicipal><CodigoMunicipio>3550308</CodigoMunicipio></IdentificacaoNfse><CodigoCancelamento>2</CodigoCancelamento></InfPedidoCancelamento></Pedido>
      <DataHora>2026-12-02T08:00:00</DataHora>
    </Confirmacao>
  </NfseCancelamento>
  <NfseSubstituicao versao=""2.02""><SubstituicaoNfse Id=""7""><NfseSubstituidora>302</NfseSubstituidora></SubstituicaoNfse></NfseSubstituicao>
</CompNfse>
<CompNfse><Nfse versao=""2.02""><InfNfse Id=""302""><Numero>302</Numero></InfNfse></Nfse></CompNfse>";

    /// <summary>
    /// The fragment carries no xmlns of its own. Once it is interpolated inside a root that
    /// declares the default namespace, every element in it inherits that namespace, and that is why
    /// both reply tests can share it.
    /// </summary>
    static void AssertCompNfse(ConsultarLoteRpsRespostaListaNfseCompNfse[] list)
    {
        // The second CompNfse carries only a Numero, so that is the only thing checked for it.
        Assert.Equal(2, list.Length);
        Assert.Equal(302ul, list[1].Nfse.InfNfse.Numero);
        var comp = list[0];
        var inf = comp.Nfse.InfNfse;
        // The versao attribute is read as a decimal, so "2.02" equals 2.02m.
        Assert.Equal(2.02m, comp.Nfse.versao);
        Assert.Equal("301", inf.Id);
        Assert.Equal(301ul, inf.Numero);
        Assert.Equal("0AB12", inf.CodigoVerificacao);
        // DateTime equality compares ticks only, so the Kind the serializer gives a timestamp
        // without an offset does not affect this check.
        Assert.Equal(new DateTime(2026, 12, 1, 10, 30, 0), inf.DataEmissao);
        Assert.Equal("Obs", inf.OutrasInformacoes);
        // Decimal equality ignores scale, so "975.00" read as 975.00m would also equal 975m.
        Assert.Equal(975.00m, inf.ValoresNfse.ValorLiquidoNfse);
        Assert.Equal(12.50m, inf.ValorCredito);
        // Cep is kept as a string, which preserves its leading zero, while CodigoMunicipio is read
        // as a uint.
        Assert.Equal("01001000", inf.EnderecoPrestadorServico.Cep);
        Assert.Equal(3550308u, inf.EnderecoPrestadorServico.CodigoMunicipio);
        Assert.Equal("nfse@example.com", inf.ContatoPrestadorServico.Email);
        Assert.Equal(3550308u, inf.OrgaoGerador.CodigoMunicipio);
        var declaracao = inf.DeclaracaoPrestacaoServico.InfDeclaracaoPrestacaoServico;
        // RazaoSocial is read as XmlNode[], so it goes through Text instead of being compared
        // directly.
        Assert.Equal("Intermediaria Ltda", Text(declaracao.Intermediario.RazaoSocial));
        Assert.Equal("A-07", declaracao.ConstrucaoCivil.CodigoObra);
        Assert.Equal("92221220180123456", declaracao.ConstrucaoCivil.Art);
        var confirmacao = comp.NfseCancelamento.Confirmacao;
        Assert.Equal("9", confirmacao.Id);
        Assert.Equal("5", confirmacao.Pedido.InfPedidoCancelamento.Id);
        Assert.Equal(2, confirmacao.Pedido.InfPedidoCancelamento.CodigoCancelamento);
        Assert.Equal(3550308u, confirmacao.Pedido.InfPedidoCancelamento.IdentificacaoNfse.CodigoMunicipio);
        Assert.Equal("7", comp.NfseSubstituicao.SubstituicaoNfse.Id);
        Assert.Equal("302", Text(comp.NfseSubstituicao.SubstituicaoNfse.NfseSubstituidora));
    }

    [Fact]
    public void Job1_CancelarNfseEnvio_writes_the_pedido()
    {
        // Fills every member the assertions read, including a Signature whose values are plain
        // strings. Nothing is signed or digested here; the serializer only writes the given text.
        var xml = Write(new CancelarNfseEnvio
        {
            Pedido = new CancelarNfseEnvioPedido
            {
                InfPedidoCancelamento = new CancelarNfseEnvioPedidoInfPedidoCancelamento
                {
                    Id = "1",
                    IdentificacaoNfse = new CancelarNfseEnvioPedidoInfPedidoCancelamentoIdentificacaoNfse
                    {
                        Numero = 70000,
                        CpfCnpj = new CancelarNfseEnvioPedidoInfPedidoCancelamentoIdentificacaoNfseCpfCnpj { Cnpj = "01234567000189" },
                        InscricaoMunicipal = 1234567,
                        CodigoMunicipio = 3550308,
                    },
                    CodigoCancelamento = 2,
                    MotivoCancelamento = "Erro na emissao",
                },
                Signature = new CancelarNfseEnvioPedidoSignature
                {
                    SignedInfo = new CancelarNfseEnvioPedidoSignatureSignedInfo
                    {
                        Reference = new CancelarNfseEnvioPedidoSignatureSignedInfoReference { URI = "#1", DigestValue = "ZGlnZXN0" },
                    },
                    SignatureValue = "c2lnbmF0dXJl",
                },
            },
        });

        Assert.Equal(ns + "CancelarNfseEnvio", xml.Name);
        var inf = xml.Element(ns + "Pedido").Element(ns + "InfPedidoCancelamento");
        // Id is written as an unqualified attribute, so it is looked up with no namespace, unlike
        // the elements.
        Assert.Equal("1", (string)inf.Attribute("Id"));
        var id = inf.Element(ns + "IdentificacaoNfse");
        Assert.Equal("70000", (string)id.Element(ns + "Numero"));
        Assert.Equal("01234567000189", (string)id.Element(ns + "CpfCnpj").Element(ns + "Cnpj"));
        Assert.Equal("1234567", (string)id.Element(ns + "InscricaoMunicipal"));
        Assert.Equal("3550308", (string)id.Element(ns + "CodigoMunicipio"));
        Assert.Equal("2", (string)inf.Element(ns + "CodigoCancelamento"));
        Assert.Equal("Erro na emissao", (string)inf.Element(ns + "MotivoCancelamento"));
        // Signature and its children are written in the XML signature namespace, not in ns, so
        // they are looked up under dsig. A lookup qualified with ns would return null.
        XNamespace dsig = "http://www.w3.org/2000/09/xmldsig#";
        var signature = xml.Element(ns + "Pedido").Element(dsig + "Signature");
        Assert.Equal("c2lnbmF0dXJl", (string)signature.Element(dsig + "SignatureValue"));
        Assert.Equal("ZGlnZXN0", (string)signature.Element(dsig + "SignedInfo").Element(dsig + "Reference").Element(dsig + "DigestValue"));
    }

    [Fact]
    public void Job2_CancelarNfseResposta_reads_the_confirmation_the_error_and_refuses_a_word_for_a_number()
    {
        const string confirmation = @"
<CancelarNfseResposta xmlns=""http://www.abrasf.org.br/nfse.xsd"">
  <RetornoCancelamento><NfseCancelamento versao=""2.02"">
    <Confirmacao Id=""9"">
      <Pedido><InfPedidoCancelamento Id=""1"">
        <IdentificacaoNfse><Numero>300</Numero><CpfCnpj><Cnpj>01234567000189</Cnpj></CpfCnpj><InscricaoMunicipal>1234567</InscricaoMunicipal><CodigoMunicipio>3550308</CodigoMunicipio></IdentificacaoNfse>
        <CodigoCancelamento>2</CodigoCancelamento><MotivoCancelamento>Erro na emissao</MotivoCancelamento>
      </InfPedidoCancelamento></Pedido>
      <DataHora>2026-12-02T08:00:00</DataHora>
    </Confirmacao>
  </NfseCancelamento></RetornoCancelamento>
</CancelarNfseResposta>";
        // Numeric fields come back as typed values; for example, Numero becomes the ulong 300 and
        // InscricaoMunicipal becomes a uint.
        var cancelamento = Read<CancelarNfseResposta>(confirmation).RetornoCancelamento.NfseCancelamento;
        Assert.Equal(2.02m, cancelamento.versao);
        Assert.Equal("9", cancelamento.Confirmacao.Id);
        Assert.Equal(new DateTime(2026, 12, 2, 8, 0, 0), cancelamento.Confirmacao.DataHora);
        var pedido = cancelamento.Confirmacao.Pedido.InfPedidoCancelamento;
        Assert.Equal("1", pedido.Id);
        Assert.Equal(300ul, pedido.IdentificacaoNfse.Numero);
        Assert.Equal("01234567000189", pedido.IdentificacaoNfse.CpfCnpj.Cnpj);
        Assert.Equal(1234567u, pedido.IdentificacaoNfse.InscricaoMunicipal);
        Assert.Equal(3550308u, pedido.IdentificacaoNfse.CodigoMunicipio);
        Assert.Equal(2, pedido.CodigoCancelamento);
        Assert.Equal("Erro na emissao", pedido.MotivoCancelamento);

        // An error reply has MensagemRetorno in place of RetornoCancelamento, and its single
        // message sits one level further down in an element of the same name.
        var erro = Read<CancelarNfseResposta>(@"
<CancelarNfseResposta xmlns=""http://www.abrasf.org.br/nfse.xsd"">
  <MensagemRetorno><MensagemRetorno><Codigo>E79</Codigo><Mensagem>NFS-e ja cancelada</Mensagem><Correcao>Nenhuma</Correcao></MensagemRetorno></MensagemRetorno>
</CancelarNfseResposta>");
        Assert.Null(erro.RetornoCancelamento);
        Assert.Equal("E79", erro.MensagemRetorno.MensagemRetorno.Codigo);
        Assert.Equal("NFS-e ja cancelada", erro.MensagemRetorno.MensagemRetorno.Mensagem);
        Assert.Equal("Nenhuma", erro.MensagemRetorno.MensagemRetorno.Correcao);

        // Replacing ">300<" changes only the Numero element of the confirmation text, and
        // "trezentos" cannot be parsed as a ulong, so Read must throw.
        Assert.Throws<InvalidOperationException>(() =>
            Read<CancelarNfseResposta>(confirmation.Replace(">300<", ">trezentos<")));
    }

    [Fact]
    public void Job3_ConsultarLoteRpsEnvio_writes_prestador_and_protocolo()
    {
        var xml = Write(new ConsultarLoteRpsEnvio
        {
            Prestador = new ConsultarLoteRpsEnvioPrestador
            {
                CpfCnpj = new ConsultarLoteRpsEnvioPrestadorCpfCnpj { Cnpj = "01234567000189" },
                RazaoSocial = "Prestadora Ltda",
                InscricaoMunicipal = 1234567,
            },
            Protocolo = "0123456789",
        });

        Assert.Equal(ns + "ConsultarLoteRpsEnvio", xml.Name);
        var prestador = xml.Element(ns + "Prestador");
        Assert.Equal("01234567000189", (string)prestador.Element(ns + "CpfCnpj").Element(ns + "Cnpj"));
        Assert.Equal("Prestadora Ltda", (string)prestador.Element(ns + "RazaoSocial"));
        Assert.Equal("1234567", (string)prestador.Element(ns + "InscricaoMunicipal"));
        Assert.Equal("0123456789", (string)xml.Element(ns + "Protocolo"));
    }

    [Fact]
    public void Job4_ConsultarLoteRpsResposta_reads_situacao_and_the_nfse()
    {
        // The shared fragment sits inside ListaNfse, after Situacao, where it becomes the CompNfse
        // array that AssertCompNfse checks.
        var resposta = Read<ConsultarLoteRpsResposta>(
            $@"<ConsultarLoteRpsResposta xmlns=""{Abrasf}""><Situacao>4</Situacao><ListaNfse>{CompNfse}</ListaNfse></ConsultarLoteRpsResposta>");

        Assert.Equal(4, resposta.Situacao);
        AssertCompNfse(resposta.ListaNfse.CompNfse);
    }

    [Fact]
    public void Job5_ConsultarNfseFaixaEnvio_writes_prestador_faixa_and_pagina()
    {
        // Prestador is typed as tcIdentificacaoPrestador, whose CpfCnpj member comes from the
        // batch query's prestador class, so the same CpfCnpj type fills it. Faixa bounds and
        // Pagina are strings.
        var xml = Write(new ConsultarNfseFaixaEnvio
        {
            Prestador = new tcIdentificacaoPrestador
            {
                CpfCnpj = new ConsultarLoteRpsEnvioPrestadorCpfCnpj { Cnpj = "01234567000189" },
            },
            Faixa = new ConsultarNfseFaixaEnvioFaixa { NumeroNfseInicial = "100", NumeroNfseFinal = "300" },
            Pagina = "2",
        });

        Assert.Equal(ns + "ConsultarNfseFaixaEnvio", xml.Name);
        var prestador = xml.Element(ns + "Prestador");
        // The absence of xsi:type shows the object was written as the member's declared type. A
        // derived instance placed in a base-typed member would make XmlSerializer add xsi:type.
        Assert.Null(prestador.Attribute(XName.Get("type", "http://www.w3.org/2001/XMLSchema-instance")));
        Assert.Equal("01234567000189", (string)prestador.Element(ns + "CpfCnpj").Element(ns + "Cnpj"));
        Assert.Equal("100", (string)xml.Element(ns + "Faixa").Element(ns + "NumeroNfseInicial"));
        Assert.Equal("300", (string)xml.Element(ns + "Faixa").Element(ns + "NumeroNfseFinal"));
        Assert.Equal("2", (string)xml.Element(ns + "Pagina"));
    }

    [Fact]
    public void Job6_ConsultarNfseFaixaResposta_reads_the_list_or_the_messages()
    {
        // Item holds one of two choices, picked by element name. ListaNfse must yield exactly
        // ConsultarNfseFaixaRespostaListaNfse, since Assert.IsType rejects subclasses and returns
        // the value already cast. ProximaPagina follows the CompNfse entries inside the same list.
        var lista = Assert.IsType<ConsultarNfseFaixaRespostaListaNfse>(Read<ConsultarNfseFaixaResposta>(
            $@"<ConsultarNfseFaixaResposta xmlns=""{Abrasf}""><ListaNfse>{CompNfse}<ProximaPagina>3</ProximaPagina></ListaNfse></ConsultarNfseFaixaResposta>").Item);
        AssertCompNfse(lista.CompNfse);
        Assert.Equal("3", lista.ProximaPagina);

        // The ListaMensagemRetorno element must map to the shared ListaMensagemRetorno subclass.
        // Its MensagemRetorno member, taken from the cancel reply's message class, holds one
        // message and not an array.
        var mensagens = Assert.IsType<ListaMensagemRetorno>(Read<ConsultarNfseFaixaResposta>(
            $@"<ConsultarNfseFaixaResposta xmlns=""{Abrasf}""><ListaMensagemRetorno><MensagemRetorno><Codigo>E10</Codigo><Mensagem>Faixa invalida</Mensagem><Correcao>Corrija a faixa</Correcao></MensagemRetorno></ListaMensagemRetorno></ConsultarNfseFaixaResposta>").Item);
        Assert.Equal("E10", mensagens.MensagemRetorno.Codigo);
        Assert.Equal("Faixa invalida", mensagens.MensagemRetorno.Mensagem);
        Assert.Equal("Corrija a faixa", mensagens.MensagemRetorno.Correcao);
    }
}
