/*
 * Models an implement entity with a fixed type, a name that can change, an owning company
 * identity, and an optional width and maneuver time. Each value that can change goes through its
 * own method, which compares the new value with the current one and returns a no-change result
 * when they match. Name and company also reject null, while width and time accept it.
 */
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloAtividade;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloEmpresa;
using Solribex.Dominio.Modelo;
using Solribex.Domain.Model;
using Solribex.Mathematics.Model.Dimensions.Length;
using Solribex.Mathematics.Model.Dimensions.Time;
using Solribex.Validation;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloAtividade.AgregadoImplemento
{
    public class Implemento : EntityBase<IdentidadeImplemento>
    {
        /// <summary>
        /// TipoImplemento has no setter method, so it is fixed here, while name and company go
        /// through their methods to get the null checks.
        /// </summary>
        public Implemento(IdentidadeImplemento identidade, IdentidadeTipoImplemento tipoImplemento, NomeEntidade nome, IdentidadeEmpresa empresa) : base(identidade)
        {
            TipoImplemento = tipoImplemento;
            AlterarNome(nome);
            ReassociarEmpresa(empresa);
        }

        /// <summary>
        /// Open only to derived types. Besides the public constructor's values, it also sets width
        /// and maneuver time. Because both properties start null, passing null leaves them unset.
        /// </summary>
        protected Implemento(IdentidadeImplemento identidade, IdentidadeTipoImplemento tipoImplemento, NomeEntidade nome, IdentidadeEmpresa empresa, Metre? largura, Second? tempoManobra) : base(identidade)
        {
            TipoImplemento = tipoImplemento;
            AlterarNome(nome);
            ReassociarEmpresa(empresa);
            AlterarLargura(largura);
            AlterarTempoManobra(tempoManobra);
        }

        public IdentidadeImplemento Identidade => Identity;
        public IdentidadeTipoImplemento TipoImplemento { get; }
        public NomeEntidade Nome { get; private set; }
        public IdentidadeEmpresa Empresa { get; private set; }
        public Metre? Largura { get; private set; }
        public Second? TempoManobra { get; private set; }

        public DomainEventCollection AlterarNome(NomeEntidade novoNome)
        {
            Requires.NotNull(novoNome, nameof(novoNome));

            if (Nome == novoNome)
                return Resultado.NenhumaAlteracaoRealizada;

            Nome = novoNome;

            return Resultado.NenhumEvento;
        }

        public DomainEventCollection ReassociarEmpresa(IdentidadeEmpresa novaEmpresa)
        {
            Requires.NotNull(novaEmpresa, nameof(novaEmpresa));

            if (Empresa == novaEmpresa)
                return Resultado.NenhumaAlteracaoRealizada;

            Empresa = novaEmpresa;

            return Resultado.NenhumEvento;
        }

        /// <summary>
        /// Null is a valid value that clears the width, so there is no null check. Passing null
        /// when the width is already null counts as no change.
        /// </summary>
        public DomainEventCollection AlterarLargura(Metre? novaLargura)
        {
            if(Largura == novaLargura)
                return Resultado.NenhumaAlteracaoRealizada;

            Largura = novaLargura;

            return Resultado.NenhumEvento;
        }

        public DomainEventCollection AlterarTempoManobra(Second? novoTempoManobra)
        {
            if(TempoManobra == novoTempoManobra)
                return Resultado.NenhumaAlteracaoRealizada;

            TempoManobra = novoTempoManobra;

            return Resultado.NenhumEvento;
        }
    }
}
