namespace Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloPessoa
{
    /// <summary>Nível de acesso de uma pessoa.</summary>
    public enum NivelAcesso
    {
        Operador,
        Supervisor,
        Administrador
    }
}
