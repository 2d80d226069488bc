namespace Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloEmpresa
{
    /// <summary>Se a frente de trabalho pode planejar.</summary>
    public enum PermissaoPlanejamento
    {
        NaoPermitido,
        Permitido
    }

    /// <summary>Que planejamentos a frente de trabalho pode visualizar.</summary>
    public enum PermissaoVisualizacaoPlanejamento
    {
        Nenhum,
        PropriaFrenteTrabalho,
        TodasFrentesTrabalho
    }
}
