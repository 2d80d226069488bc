using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloEmpresa;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloVeiculo;
using Solribex.Domain.Model;
using Solribex.Dominio.Modelo;
using Solribex.Mathematics.Model.Dimensions.Length;
using Solribex.Mathematics.Model.Dimensions.Power;
using Solribex.Mathematics.Model.Dimensions.Speed;
using Solribex.Mathematics.Model.Dimensions.Time;
using Solribex.Validation;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloVeiculo.AgregadoVeiculo
{
    /// <summary>Agregado de domínio que representa um veículo.</summary>
    public class Veiculo
        : EntityBase<IdentidadeVeiculo>
    {
        /// <summary>Inicializa nova instância.</summary>
        /// <param name="identidade"><see cref="Identidade"/></param>
        /// <param name="nome"><see cref="Nome"/></param>
        /// <param name="empresa"><see cref="Empresa"/></param>
        /// <param name="frota"><see cref="Frota"/></param>
        public Veiculo(IdentidadeVeiculo identidade, NomeEntidade nome, IdentidadeEmpresa empresa, IdentidadeFrota frota)
            : base(identidade)
        {
            // Each of these setters rejects null, so a vehicle cannot be created with a null name,
            // company or fleet; the returned results are discarded.
            AlterarNome(nome);
            ReassociarEmpresa(empresa);
            ReassociarFrota(frota);
        }

        /// <summary>Inicializa nova instância.</summary>
        /// <param name="identidade"><see cref="Identidade"/></param>
        /// <param name="nome"><see cref="Nome"/></param>
        /// <param name="empresa"><see cref="Empresa"/></param>
        /// <param name="frota"><see cref="Frota"/></param>
        /// <param name="frenteTrabalho"><see cref="FrenteTrabalho"/></param>
        /// <param name="potencia"><see cref="Potencia"/></param>
        /// <param name="largura"><see cref="Largura"/></param>
        /// <param name="intervaloEnvioTelemetria"><see cref="IntervaloEnvioTelemetria"/></param>
        /// <param name="intervaloRegistroTelemetria"><see cref="IntervaloRegistroTelemetria"/></param>
        /// <param name="tempoEntrarParada"><see cref="TempoEntrarParada"/></param>
        /// <param name="tempoSairParada"><see cref="TempoSairParada"/></param>
        /// <param name="velocidadeMinimaParaEntrarParada"><see cref="VelocidadeMinimaParaEntrarParada"/></param>
        protected Veiculo(IdentidadeVeiculo identidade, NomeEntidade nome, IdentidadeEmpresa empresa, IdentidadeFrota frota, IdentidadeFrenteTrabalho frenteTrabalho, Horsepower? potencia, Metre? largura, Second? intervaloEnvioTelemetria, Second? intervaloRegistroTelemetria, Second? tempoEntrarParada, Second? tempoSairParada, KilometrePerHour? velocidadeMinimaParaEntrarParada)
            : this(identidade, nome, empresa, frota)
        {
            // The chained constructor has already set name, company and fleet. Every optional
            // property starts null, so null arguments leave it unset. Each group goes through its
            // own method so related values are stored together.
            AlterarFrenteTrabalho(frenteTrabalho);
            DefinirCaracteristicas(potencia, largura);
            DefinirComportamentoTelemetria(intervaloEnvioTelemetria, intervaloRegistroTelemetria);
            DefinirComportamentoAtividade(tempoEntrarParada, tempoSairParada, velocidadeMinimaParaEntrarParada);
        }

        #region Propriedades
        /// <summary>Identidade do veículo.</summary>
        public new IdentidadeVeiculo Identidade => Identity;

        /// <summary>Nome do veículo.</summary>
        public NomeEntidade Nome { get; private set; }

        /// <summary>Identidade da empresa que o veículo pertence.</summary>
        public IdentidadeEmpresa Empresa { get; private set; }

        /// <summary>Identidade da frota que o veículo pertence.</summary>
        public IdentidadeFrota Frota { get; private set; }

        /// <summary>Identidade da frente de trabalho em que o veículo está alocado.</summary>
        public IdentidadeFrenteTrabalho FrenteTrabalho { get; private set; }

        /// <summary>Potência do veículo.</summary>
        public Horsepower? Potencia { get; private set; }

        /// <summary>Largura do veículo.</summary>
        public Metre? Largura { get; private set; }

        /// <summary>Intervalo entre o envio da telemetria pelo veículo.</summary>
        public Second? IntervaloEnvioTelemetria { get; private set; }

        /// <summary>Intervalo entre o registro da telemetria pelo veículo.</summary>
        public Second? IntervaloRegistroTelemetria { get; private set; }

        /// <summary>Tempo em parada que finaliza a atividade em andamento e registra a atividade de parada.</summary>
        public Second? TempoEntrarParada { get; private set; }

        /// <summary>Tempo em movimento que finaliza a atividade de parada em andamento e registra a atividade cujo código foi vinculado a esse evento.</summary>
        public Second? TempoSairParada { get; private set; }

        /// <summary>Velocidade mínima para que a entrada em parada seja consideranda.</summary>
        public KilometrePerHour? VelocidadeMinimaParaEntrarParada { get; private set; }

        /// <summary>Altera o nome do veículo.</summary>
        /// <param name="novoNome">Novo nome do veículo.</param>
        /// <returns>
        /// <list type="bullet">
        ///     <item><description><see cref="Resultado.NenhumaAlteracaoRealizada">Resultado.<c>NenhumaAlteracaoRealizada</c></see> caso o <paramref name="novoNome"/> seja igual ao <see cref="Nome"/>.</description></item>
        ///     <item><description><see cref="Resultado.NenhumEvento">Resultado.<c>NenhumEvento</c></see> caso contrário.</description></item>
        /// </list>
        /// </returns>
        public DomainEventCollection AlterarNome(NomeEntidade novoNome)
        {
            Requires.NotNull(novoNome, nameof(novoNome));

            // Equal names return NenhumaAlteracaoRealizada without touching the property.
            if (Nome == novoNome)
                return Resultado.NenhumaAlteracaoRealizada;

            Nome = novoNome;

            return Resultado.NenhumEvento;
        }

        /// <summary>Altera a empresa que o veículo pertence.</summary>
        /// <param name="novaEmpresa">Identidade da nova empresa.</param>
        /// <returns>
        /// <list type="bullet">
        ///     <item><description><see cref="Resultado.NenhumaAlteracaoRealizada">Resultado.<c>NenhumaAlteracaoRealizada</c></see> caso <paramref name="novaEmpresa"/> seja igual ao <see cref="Empresa"/>.</description></item>
        ///     <item><description><see cref="Resultado.NenhumEvento">Resultado.<c>NenhumEvento</c></see> caso contrário.</description></item>
        /// </list>
        /// </returns>
        public DomainEventCollection ReassociarEmpresa(IdentidadeEmpresa novaEmpresa)
        {
            Requires.NotNull(novaEmpresa, nameof(novaEmpresa));

            // Moving the vehicle to its current company is a no-op.
            if (Empresa == novaEmpresa)
                return Resultado.NenhumaAlteracaoRealizada;

            Empresa = novaEmpresa;

            return Resultado.NenhumEvento;
        }

        /// <summary>Altera a frota que o veículo pertence.</summary>
        /// <param name="novaFrota">Identidade da nova frota.</param>
        /// <returns>
        /// <list type="bullet">
        ///     <item><description><see cref="Resultado.NenhumaAlteracaoRealizada">Resultado.<c>NenhumaAlteracaoRealizada</c></see> caso <paramref name="novaFrota"/> seja igual ao <see cref="Frota"/>.</description></item>
        ///     <item><description><see cref="Resultado.NenhumEvento">Resultado.<c>NenhumEvento</c></see> caso contrário.</description></item>
        /// </list>
        /// </returns>
        public DomainEventCollection ReassociarFrota(IdentidadeFrota novaFrota)
        {
            Requires.NotNull(novaFrota, nameof(novaFrota));

            // Moving the vehicle to its current fleet is a no-op.
            if (Frota == novaFrota)
                return Resultado.NenhumaAlteracaoRealizada;

            Frota = novaFrota;

            return Resultado.NenhumEvento;
        }

        /// <summary>Altera a frente de trabalho da empresa em que o veículo está alocado.</summary>
        /// <param name="novaFrenteTrabalho">Identidade da nova frente de trabalho.</param>
        /// <returns>
        /// <list type="bullet">
        ///     <item><description><see cref="Resultado.NenhumaAlteracaoRealizada">Resultado.<c>NenhumaAlteracaoRealizada</c></see> caso <paramref name="novaFrenteTrabalho"/> seja igual ao <see cref="FrenteTrabalho"/>.</description></item>
        ///     <item><description><see cref="Resultado.NenhumEvento">Resultado.<c>NenhumEvento</c></see> caso contrário.</description></item>
        /// </list>
        /// </returns>
        public DomainEventCollection AlterarFrenteTrabalho(IdentidadeFrenteTrabalho novaFrenteTrabalho)
        {
            // There is no null check. Null removes the vehicle from its work front, and is a no-op
            // when it has none.
            if (FrenteTrabalho == novaFrenteTrabalho)
                return Resultado.NenhumaAlteracaoRealizada;

            FrenteTrabalho = novaFrenteTrabalho;

            return Resultado.NenhumEvento;
        }

        /// <summary>Define as características do veículo.</summary>
        /// <param name="potencia">Potência do veículo.</param>
        /// <param name="largura">Largura do veículo.</param>
        /// <returns>
        /// <list type="bullet">
        ///     <item><description><see cref="Resultado.NenhumaAlteracaoRealizada">Resultado.<c>NenhumaAlteracaoRealizada</c></see> caso <paramref name="potencia"/> e <paramref name="largura"/> forem iguais a <see cref="Potencia"/> e <see cref="Largura"/> respectivamente.</description></item>
        ///     <item><description><see cref="Resultado.NenhumEvento">Resultado.<c>NenhumEvento</c></see> caso contrário.</description></item>
        /// </list>
        /// </returns>
        public DomainEventCollection DefinirCaracteristicas(Horsepower? potencia, Metre? largura)
        {
            // Power and width are compared and replaced as a pair. A call meant to change only the
            // power must pass the current width, because null there clears it. Two nulls compare
            // equal, so (null, null) on a new vehicle is a no-op.
            if (Potencia == potencia && Largura == largura)
                return Resultado.NenhumaAlteracaoRealizada;

            Potencia = potencia;
            Largura = largura;

            return Resultado.NenhumEvento;
        }

        /// <summary>Define o comportamento de reconhecimento de atividade.</summary>
        /// <param name="tempoEntrarParada">Novo tempo em parada para entrar na parada do veículo.</param>
        /// <param name="tempoSairParada">Novo tempo em movimento para sair da parada do veículo.</param>
        /// <param name="velocidadeMinimaParaEntrarParada">Nova velocidade mínima para entrar na parada do veículo.</param>
        /// <returns>
        /// <list type="bullet">
        ///     <item><description><see cref="Resultado.NenhumaAlteracaoRealizada">Resultado.<c>NenhumaAlteracaoRealizada</c></see> caso os novos valores sejam iguais aos atuais.</description></item>
        ///     <item><description><see cref="Resultado.NenhumEvento">Resultado.<c>NenhumEvento</c></see> caso contrário.</description></item>
        /// </list>
        /// </returns>
        public DomainEventCollection DefinirComportamentoAtividade(Second? tempoEntrarParada, Second? tempoSairParada, KilometrePerHour? velocidadeMinimaParaEntrarParada)
        {
            // All three stop-detection settings are treated as one unit. Any single difference
            // overwrites all three, including with null values.
            if (TempoEntrarParada == tempoEntrarParada &&
                TempoSairParada == tempoSairParada &&
                VelocidadeMinimaParaEntrarParada == velocidadeMinimaParaEntrarParada)
                return Resultado.NenhumaAlteracaoRealizada;

            TempoEntrarParada = tempoEntrarParada;
            TempoSairParada = tempoSairParada;
            VelocidadeMinimaParaEntrarParada = velocidadeMinimaParaEntrarParada;

            return Resultado.NenhumEvento;
        }

        /// <summary>Define o comportamento de telemetria.</summary>
        /// <param name="intervaloEnvioTelemetria">Novo intervalo de envio da telemetria.</param>
        /// <param name="intervaloRegistroTelemetria">Novo intervalo de registro da telemetria.</param>
        /// <returns>
        /// <list type="bullet">
        ///     <item><description><see cref="Resultado.NenhumaAlteracaoRealizada">Resultado.<c>NenhumaAlteracaoRealizada</c></see> caso os novos valores sejam iguais aos atuais.</description></item>
        ///     <item><description><see cref="Resultado.NenhumEvento">Resultado.<c>NenhumEvento</c></see> caso contrário.</description></item>
        /// </list>
        /// </returns>
        public DomainEventCollection DefinirComportamentoTelemetria(Second? intervaloEnvioTelemetria, Second? intervaloRegistroTelemetria)
        {
            // Both intervals are replaced together; passing null for one clears it, even if only
            // the other was meant to change.
            if (IntervaloEnvioTelemetria == intervaloEnvioTelemetria &&
                IntervaloRegistroTelemetria == intervaloRegistroTelemetria)
                return Resultado.NenhumaAlteracaoRealizada;

            IntervaloEnvioTelemetria = intervaloEnvioTelemetria;
            IntervaloRegistroTelemetria = intervaloRegistroTelemetria;

            return Resultado.NenhumEvento;
        }
        #endregion
    }
}
