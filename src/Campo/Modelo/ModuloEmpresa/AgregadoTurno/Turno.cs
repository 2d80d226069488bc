/*
 * Holds a Turno entity with a name, the IdentidadeEmpresa it belongs to, and a start and end
 * TimeOfDay. The constructor sets each of these through its Alterar* method, so the same checks
 * apply at creation and on later edits. Each method returns Resultado.NenhumaAlteracaoRealizada
 * when the new value equals the stored one.
 */
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloEmpresa;
using Solribex.Domain.Model;
using Solribex.Dominio.Modelo;
using Solribex.Mathematics.Model.TimeDate;
using Solribex.Validation;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloEmpresa.AgregadoTurno
{
    public class Turno : EntityBase<IdentidadeTurno>
    {
        public Turno(
            IdentidadeTurno identidade, 
            NomeEntidade nome, 
            IdentidadeEmpresa empresa, 
            TimeOfDay inicio, 
            TimeOfDay fim) : base(identidade)
        {
            AlterarNome(nome);
            AlterarEmpresa(empresa);
            AlterarHorario(inicio, fim);
        }

        public IdentidadeTurno Identidade => base.Identity;
        public NomeEntidade Nome { get; private set; }
        public IdentidadeEmpresa Empresa {get; private set;}
        public TimeOfDay Inicio { get; private set; }
        public TimeOfDay Fim { get; private set; }

        public DomainEventCollection AlterarNome(NomeEntidade novoNome)
        {
            Requires.NotNull(novoNome, nameof(novoNome));

            if (Nome == novoNome) return Resultado.NenhumaAlteracaoRealizada;

            Nome = novoNome;
            return Resultado.NenhumEvento;
        }

        public DomainEventCollection AlterarEmpresa(IdentidadeEmpresa novaEmpresa)
        {
            // The company identity is null-guarded like the name; the times in AlterarHorario are
            // not.
            Requires.NotNull(novaEmpresa, nameof(novaEmpresa));

            if (Empresa == novaEmpresa) return Resultado.NenhumaAlteracaoRealizada;

            Empresa = novaEmpresa;
            return Resultado.NenhumEvento;
        }

        public DomainEventCollection AlterarHorario(TimeOfDay novoInicio, TimeOfDay novoFim)
        {
            // Start and end are compared as a pair, so if either differs both are overwritten. For
            // example, changing only the end still reassigns the start to the value passed in. No
            // ordering between start and end is checked here.
            if(Inicio == novoInicio && Fim == novoFim) return Resultado.NenhumaAlteracaoRealizada;

            Inicio = novoInicio;
            Fim = novoFim;
            return Resultado.NenhumEvento;
        }
    }
}
