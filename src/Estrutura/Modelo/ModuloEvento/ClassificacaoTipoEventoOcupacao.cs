namespace Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloEvento
{
    /// <summary>Classificação de um tipo de evento de ocupação.</summary>
    public enum ClassificacaoTipoEventoOcupacao
    {
        Produtiva,
        Improdutiva,
        Auxiliar
    }
}
