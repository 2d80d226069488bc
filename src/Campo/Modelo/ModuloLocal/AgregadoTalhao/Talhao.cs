/*
 * Models a field plot inside one block, with a required name and an optional area and outline. The
 * block identity is stored once by the constructor and has no setter, while the name goes through
 * AlterarNome so the null check also covers creation. The protected constructor chains to the
 * public one before setting area and outline, so name validation runs first.
 */
namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloLocal.AgregadoTalhao
{
    using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloLocal;
    using Solribex.Domain.Model;
    using Solribex.Mathematics.Model.Dimensions.Area;
    using Solribex.Dominio.Modelo;
    using Solribex.Validation;

    public class Talhao : EntityBase<IdentidadeTalhao>
    {
        public Talhao(IdentidadeTalhao identidade, IdentidadeBloco bloco, NomeEntidade nome) : base(identidade)
        {
            this.Bloco = bloco;
            this.AlterarNome(nome);
        }
        
        protected Talhao(IdentidadeTalhao identidade, IdentidadeBloco bloco, NomeEntidade nome, Hectare? area, Geometria contorno) : this(identidade, bloco, nome)
        {
            this.AlterarArea(area);
            this.AlterarContorno(contorno);
        }
        
        public IdentidadeTalhao Identidade => base.Identity;
        public IdentidadeBloco Bloco { get; }
        public NomeEntidade Nome { get; private set; }
        public Hectare? Area { get; private set; }
        public Geometria Contorno { get; private set; }
        
        public DomainEventCollection AlterarNome(NomeEntidade novoNome)
        {
            Requires.NotNull(novoNome, nameof(novoNome));

            if (this.Nome == novoNome)
                return Resultado.NenhumaAlteracaoRealizada;

            this.Nome = novoNome;
            return Resultado.NenhumEvento;
        }

        /// <summary>
        /// Both the area and outline setters accept null to clear the value. When the new value
        /// equals the current one, they return the no-change result instead of assigning.
        /// </summary>
        public DomainEventCollection AlterarArea(Hectare? novaArea)
        {
            if (this.Area == novaArea)
                return Resultado.NenhumaAlteracaoRealizada;

            this.Area = novaArea;
            return Resultado.NenhumEvento;
        }
        
        public DomainEventCollection AlterarContorno(Geometria novoContorno)
        {
            if (this.Contorno == novoContorno)
                return Resultado.NenhumaAlteracaoRealizada;

            this.Contorno = novoContorno;
            return Resultado.NenhumEvento;
        }
    }
}
