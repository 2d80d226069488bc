using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloEmpresa;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloVeiculo;
using Solribex.Domain.Model;
using Solribex.Dominio.Modelo;
using Solribex.Validation;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloVeiculo.AgregadoDispositivo
{
    /// <summary>Agregado de domínio que representa um dispositivo de telemetria.</summary>
    public class Dispositivo : EntityBase<IdentidadeDispositivo>
    {
        /// <summary>Inicializa nova instância.</summary>
        /// <param name="identidade"><see cref="Identidade"/></param>
        /// <param name="nome"><see cref="Nome"/></param>
        /// <param name="empresa"><see cref="Empresa"/></param>
        public Dispositivo(IdentidadeDispositivo identidade, NomeEntidade nome, IdentidadeEmpresa empresa)
            : base(identidade)
        {
            // Both setters reject null, so a device cannot be created without a name and a
            // company; the returned results are ignored.
            AlterarNome(nome);
            ReassociarEmpresa(empresa);
        }

        /// <summary>Inicializa nova instância.</summary>
        /// <param name="identidade"><see cref="Identidade"/></param>
        /// <param name="nome"><see cref="Nome"/></param>
        /// <param name="empresa"><see cref="Empresa"/></param>
        /// <param name="frenteTrabalho"><see cref="FrenteTrabalho"/></param>
        protected Dispositivo(IdentidadeDispositivo identidade, NomeEntidade nome, IdentidadeEmpresa empresa, IdentidadeFrenteTrabalho frenteTrabalho)
            : this(identidade, nome, empresa)
        {
            // Runs after the chained constructor, so name and company are already validated. A
            // null frenteTrabalho equals the initial null and leaves the property unset.
            AlterarFrenteTrabalho(frenteTrabalho);
        }

        #region Propriedades
        /// <summary>Identidade do dispositivo.</summary>
        public new IdentidadeDispositivo Identidade => Identity;

        /// <summary>Nome do dispositivo.</summary>
        public NomeEntidade Nome { get; private set; }

        /// <summary>Identidade da empresa que o dispositivo pertence.</summary>
        public IdentidadeEmpresa Empresa { get; private set; }

        /// <summary>Identidade da frente de trabalho em que o dispositivo está alocado.</summary>
        public IdentidadeFrenteTrabalho FrenteTrabalho { get; private set; }

        /// <summary>Altera o nome do dispositivo.</summary>
        /// <param name="novoNome">Novo nome do dispositivo.</param>
        /// <returns>
        /// <list type="bullet">
        ///     <item><description><see cref="Resultado.NenhumaAlteracaoRealizada">Resultado.<c>NenhumaAlteracaoRealizada</c></see> caso <paramref name="novoNome"/> seja igual a <see cref="Nome"/>.</description></item>
        ///     <item><description><see cref="Resultado.NenhumEvento">Resultado.<c>NenhumEvento</c></see> caso contrário.</description></item>
        /// </list>
        /// </returns>
        public DomainEventCollection AlterarNome(NomeEntidade novoNome)
        {
            // Null is rejected before the comparison, so it can never be stored as the name.
            Requires.NotNull(novoNome, nameof(novoNome));

            if (Nome == novoNome)
                return Resultado.NenhumaAlteracaoRealizada;

            Nome = novoNome;

            return Resultado.NenhumEvento;
        }

        /// <summary>Altera a empresa que o dispositivo pertence.</summary>
        /// <param name="novaEmpresa">Identidade da nova empresa.</param>
        /// <returns>
        /// <list type="bullet">
        ///     <item><description><see cref="Resultado.NenhumaAlteracaoRealizada">Resultado.<c>NenhumaAlteracaoRealizada</c></see> se <paramref name="novaEmpresa"/> for igual a <see cref="Empresa"/>.</description></item>
        ///     <item><description><see cref="Resultado.NenhumEvento">Resultado.<c>NenhumEvento</c></see> caso contrário.</description></item>
        /// </list>
        /// </returns>
        public DomainEventCollection ReassociarEmpresa(IdentidadeEmpresa novaEmpresa)
        {
            Requires.NotNull(novaEmpresa, nameof(novaEmpresa));

            // Reassigning the current company reports NenhumaAlteracaoRealizada and changes
            // nothing.
            if (Empresa == novaEmpresa)
                return Resultado.NenhumaAlteracaoRealizada;

            Empresa = novaEmpresa;

            return Resultado.NenhumEvento;
        }

        /// <summary>Altera a frente de trabalho em que o dispositivo está alocado.</summary>
        /// <param name="novaFrenteTrabalho">Identidade da nova frente de trabalho.</param>
        /// <returns>
        /// <list type="bullet">
        ///     <item><description><see cref="Resultado.NenhumaAlteracaoRealizada">Resultado.<c>NenhumaAlteracaoRealizada</c></see> caso <paramref name="novaFrenteTrabalho"/> seja igual a <see cref="FrenteTrabalho"/>.</description></item>
        ///     <item><description><see cref="Resultado.NenhumEvento">Resultado.<c>NenhumEvento</c></see> caso contrário.</description></item>
        /// </list>
        /// </returns>
        public DomainEventCollection AlterarFrenteTrabalho(IdentidadeFrenteTrabalho novaFrenteTrabalho)
        {
            // There is no null check here. Null detaches the device from its work front, or is a
            // no-op if it has none. The public constructor leaves FrenteTrabalho null.
            if (FrenteTrabalho == novaFrenteTrabalho)
                return Resultado.NenhumaAlteracaoRealizada;

            FrenteTrabalho = novaFrenteTrabalho;

            return Resultado.NenhumEvento;
        }
        #endregion
    }
}
