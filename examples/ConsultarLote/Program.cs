// Writes the batch query for a CNPJ, a municipal registration and a protocol, then reads a
// batch reply from a file and prints its NFS-e.
// Usage: ConsultarLote <cnpj> <inscricao-municipal> <protocolo> <resposta.xml>
using System;
using System.IO;
using System.Xml.Serialization;
using nfse_tecnos_ConsultarLoteRpsEnvio;
using nfse_tecnos_ConsultarLoteRpsResposta;

if (args.Length != 4)
{
    Console.Error.WriteLine("Usage: ConsultarLote <cnpj> <inscricao-municipal> <protocolo> <resposta.xml>");
    return 1;
}

var envio = new ConsultarLoteRpsEnvio
{
    Prestador = new ConsultarLoteRpsEnvioPrestador
    {
        CpfCnpj = new ConsultarLoteRpsEnvioPrestadorCpfCnpj { Cnpj = args[0] },
        InscricaoMunicipal = uint.Parse(args[1]),
    },
    Protocolo = args[2],
};
new XmlSerializer(typeof(ConsultarLoteRpsEnvio)).Serialize(Console.Out, envio);
Console.WriteLine();

ConsultarLoteRpsResposta resposta;
using (var file = File.OpenRead(args[3]))
    resposta = (ConsultarLoteRpsResposta)new XmlSerializer(typeof(ConsultarLoteRpsResposta)).Deserialize(file);

Console.WriteLine($"Situacao: {resposta.Situacao}");
foreach (var comp in resposta.ListaNfse?.CompNfse ?? Array.Empty<ConsultarLoteRpsRespostaListaNfseCompNfse>())
{
    var inf = comp.Nfse.InfNfse;
    Console.WriteLine($"NFS-e {inf.Numero} {inf.CodigoVerificacao} {inf.DataEmissao:yyyy-MM-dd HH:mm:ss} {inf.ValoresNfse?.ValorLiquidoNfse}"
        + (comp.NfseCancelamento != null ? " cancelada" : ""));
}
return 0;
