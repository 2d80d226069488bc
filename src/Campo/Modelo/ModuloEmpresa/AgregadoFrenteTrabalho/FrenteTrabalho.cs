/*
 * Models the FrenteTrabalho entity, keyed by IdentidadeFrenteTrabalho, which holds a name and two
 * planning permission values. The constructor passes every argument through the same Alterar*
 * methods that later edits use, so creation and change follow one path. Each Alterar* method
 * compares the incoming value with the current one using ==. When they are equal it returns
 * Resultado.NenhumaAlteracaoRealizada without assigning; otherwise it stores the value and returns
 * Resultado.NenhumEvento.
 */
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloEmpresa;
using Solribex.Domain.Model;
using Solribex.Dominio.Modelo;
using Solribex.Validation;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloEmpresa.AgregadoFrenteTrabalho
{
    public class FrenteTrabalho : EntityBase<IdentidadeFrenteTrabalho>
    {
        public FrenteTrabalho(
            IdentidadeFrenteTrabalho identidade, 
            NomeEntidade nome, 
            PermissaoPlanejamento permissaoPlanejamento,
            PermissaoVisualizacaoPlanejamento permissaoVisualizacaoPlanejamento) : base(identidade)
        {
            // The DomainEventCollection results are discarded here, because during construction
            // only the assignment of each property matters.
            AlterarNome(nome);
            AlterarPermissaoPlanejamento(permissaoPlanejamento);
            AlterarPermissaoVisualizacaoPlanejamento(permissaoVisualizacaoPlanejamento);
        }

        public IdentidadeFrenteTrabalho Identidade => base.Identity;
        public NomeEntidade Nome { get; private set; }
        public PermissaoPlanejamento PermissaoPlanejamento { get; private set; }
        public PermissaoVisualizacaoPlanejamento PermissaoVisualizacaoPlanejamento { get; private set; }

        public DomainEventCollection AlterarNome(NomeEntidade novoNome)
        {
            // Only the name goes through Requires.NotNull; the two permission setters below accept
            // whatever value they are given.
            Requires.NotNull(novoNome, nameof(novoNome));

            if (Nome == novoNome) return Resultado.NenhumaAlteracaoRealizada;

            Nome = novoNome;
            return Resultado.NenhumEvento;
        }

        public DomainEventCollection AlterarPermissaoPlanejamento(PermissaoPlanejamento novaPermissaoPlanejamento)
        {
            if (PermissaoPlanejamento == novaPermissaoPlanejamento) return Resultado.NenhumaAlteracaoRealizada;

            PermissaoPlanejamento = novaPermissaoPlanejamento;
            return Resultado.NenhumEvento;
        }

        public DomainEventCollection AlterarPermissaoVisualizacaoPlanejamento(PermissaoVisualizacaoPlanejamento novaPermissaoVisualizacaoPlanejamento)
        {
            if (PermissaoVisualizacaoPlanejamento == novaPermissaoVisualizacaoPlanejamento) return Resultado.NenhumaAlteracaoRealizada;

            PermissaoVisualizacaoPlanejamento = novaPermissaoVisualizacaoPlanejamento;
            return Resultado.NenhumEvento;
        }
    }
}
