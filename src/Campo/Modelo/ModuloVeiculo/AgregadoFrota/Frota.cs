using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloChecklist;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloVeiculo;
using Solribex.Domain.Model;
using Solribex.Dominio.Modelo;
using Solribex.Validation;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloVeiculo.AgregadoFrota
{
    /// <summary>Agregado de domínio que representa uma frota de veículo.</summary>
    public class Frota
        : EntityBase<IdentidadeFrota>
    {
        /// <summary>Inicializa nova instância.</summary>
        /// <param name="identidade"><see cref="Identidade"/></param>
        /// <param name="nome"><see cref="Nome"/></param>
        /// <param name="checklistVeiculo"><see cref="ChecklistVeiculo"/></param>
        public Frota(IdentidadeFrota identidade, NomeEntidade nome, IdentidadeChecklistVeiculo checklistVeiculo)
            : base(identidade)
        {
            // Only the name is checked for null; ReassociarChecklist accepts null, so a fleet can
            // be created without a checklist.
            AlterarNome(nome);
            ReassociarChecklist(checklistVeiculo);
        }

        #region Propriedades
        /// <summary>Identidade da frota de veículo.</summary>
        public new IdentidadeFrota Identidade => Identity;

        /// <summary>Nome da frota de veículo.</summary>
        public NomeEntidade Nome { get; private set; }

        /// <summary>Identidade do checklist de veículo respondido antes de iniciar uma atividade.</summary>
        public IdentidadeChecklistVeiculo ChecklistVeiculo { get; private set; }

        /// <summary>Altera o nome da frota de veículo.</summary>
        /// <param name="novoNome">Novo nome da frota de veículo.</param>
        /// <returns>
        /// <list type="bullet">
        ///     <item><description><see cref="Resultado.NenhumaAlteracaoRealizada">Resultado.<c>NenhumaAlteracaoRealizada</c></see> caso <paramref name="novoNome"/> seja igual a <see cref="Nome"/>.</description></item>
        ///     <item><description><see cref="Resultado.NenhumEvento">Resultado.<c>NenhumEvento</c></see> caso contrário.</description></item>
        /// </list>
        /// </returns>
        public DomainEventCollection AlterarNome(NomeEntidade novoNome)
        {
            Requires.NotNull(novoNome, nameof(novoNome));

            // An equal name is reported as NenhumaAlteracaoRealizada and nothing is assigned.
            if (Nome == novoNome)
                return Resultado.NenhumaAlteracaoRealizada;

            Nome = novoNome;

            return Resultado.NenhumEvento;
        }

        /// <summary>Reassocia o checklist do veículo da frota de veículo.</summary>
        /// <param name="novoChecklist">Novo checklist do veículo da frota de veículo.</param>
        /// <returns>
        /// <list type="bullet">
        ///     <item><description><see cref="Resultado.NenhumaAlteracaoRealizada">Resultado.<c>NenhumaAlteracaoRealizada</c></see> caso <paramref name="novoChecklist"/> seja igual a <see cref="ChecklistVeiculo"/>.</description></item>
        ///     <item><description><see cref="Resultado.NenhumEvento">Resultado.<c>NenhumEvento</c></see> caso contrário.</description></item>
        /// </list>
        /// </returns>
        public DomainEventCollection ReassociarChecklist(IdentidadeChecklistVeiculo novoChecklist)
        {
            // Null is compared like any other value. It clears an existing checklist, or returns
            // NenhumaAlteracaoRealizada when none is set.
            if (ChecklistVeiculo == novoChecklist)
                return Resultado.NenhumaAlteracaoRealizada;

            ChecklistVeiculo = novoChecklist;

            return Resultado.NenhumEvento;
        }
        #endregion
    }
}
