/*
 * Query request class serialized by XmlSerializer: a Prestador identification followed by a
 * Protocolo, written in that order in the abrasf nfse namespace.
 */
namespace nfse_tecnos_ConsultarLoteRpsEnvio {
    using System.Xml.Serialization;
    
    [XmlRoot(Namespace = "http://www.abrasf.org.br/nfse.xsd", IsNullable = false)]
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class ConsultarLoteRpsEnvio 
    {
        public ConsultarLoteRpsEnvioPrestador Prestador;
        /// <summary>
        /// Kept as a string typed xs:integer, so long protocol numbers are not limited by a numeric
        /// type's range.
        /// </summary>
        [XmlElement(DataType="integer")]
        public string Protocolo;
    }
    
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class ConsultarLoteRpsEnvioPrestador 
    {
        public ConsultarLoteRpsEnvioPrestadorCpfCnpj CpfCnpj;
        public string RazaoSocial;
        public uint InscricaoMunicipal;
    }
    
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class ConsultarLoteRpsEnvioPrestadorCpfCnpj 
    {
        public string Cnpj;
    }
}
