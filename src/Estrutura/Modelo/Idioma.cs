namespace Solribex.Capacidade.Dominio.Estrutura.Modelo
{
    /// <summary>Idioma de uma pessoa.</summary>
    public enum Idioma
    {
        Portugues,
        Ingles,
        Espanhol
    }
}
