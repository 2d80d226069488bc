/*
 * Models a farm as an entity linked to a company, with a required name, a reassignable company and
 * an optional area and outline. The public constructor runs name and company through their
 * setters, so the null checks hold from creation. The protected constructor chains to it and then
 * sets area and outline. Every setter returns a no-change result when the new value equals the
 * current one, and otherwise assigns it.
 */
namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloLocal.AgregadoFazenda
{
    using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloEmpresa;
    using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloLocal;
    using Solribex.Domain.Model;
    using Solribex.Mathematics.Model.Dimensions.Area;
    using Solribex.Dominio.Modelo;
    using Solribex.Validation;

    public class Fazenda : EntityBase<IdentidadeFazenda>
    {
        public Fazenda(IdentidadeFazenda identidade, NomeEntidade nome, IdentidadeEmpresa empresa) : base(identidade)
        {
            this.AlterarNome(nome);
            this.ReassociarEmpresa(empresa);
        }

        protected Fazenda(
            IdentidadeFazenda identidade,
            NomeEntidade nome,
            IdentidadeEmpresa empresa,
            Hectare? area,
            Geometria contorno) : this(identidade, nome, empresa)
        {
            this.AlterarArea(area);
            this.AlterarContorno(contorno);
        }
        
        public IdentidadeFazenda Identidade => base.Identity;
        public NomeEntidade Nome { get; private set; }
        public IdentidadeEmpresa Empresa { get; private set; }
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
        /// Unlike the block and field classes, whose parent is fixed, a farm can be moved to
        /// another company. Null is rejected before the comparison, so this method never clears
        /// Empresa.
        /// </summary>
        public DomainEventCollection ReassociarEmpresa(IdentidadeEmpresa novaEmpresa)
        {
            Requires.NotNull(novaEmpresa, nameof(novaEmpresa));

            if (this.Empresa == novaEmpresa)
                return Resultado.NenhumaAlteracaoRealizada;

            this.Empresa = novaEmpresa;
            return Resultado.NenhumEvento;
        }

        public DomainEventCollection AlterarArea(Hectare? novaArea)
        {
            if (this.Area == novaArea)
                return Resultado.NenhumaAlteracaoRealizada;

            this.Area = novaArea;
            return Resultado.NenhumEvento;
        }
        
        /// <summary>
        /// Accepts null, which removes the outline.
        /// </summary>
        public DomainEventCollection AlterarContorno(Geometria novoContorno)
        {
            if (this.Contorno == novoContorno)
                return Resultado.NenhumaAlteracaoRealizada;

            this.Contorno = novoContorno;
            return Resultado.NenhumEvento;
        }
    }
}
