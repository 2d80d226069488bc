/*
 * Keeps a company entity's fixed identity and its name. The constructor sets the name through
 * AlterarNome, which passes it through Requires.NotNull and replaces the stored name only when ==
 * finds a difference.
 */
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloEmpresa;
using Solribex.Dominio.Modelo;
using Solribex.Domain.Model;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloEmpresa.AgregadoEmpresa
{
    public class Empresa : EntityBase<IdentidadeEmpresa>
    {
        public Empresa(IdentidadeEmpresa identidade, NomeEntidade nome) : base(identidade)
        {
            AlterarNome(nome);
        }

        public IdentidadeEmpresa Identidade => Identity;
        public NomeEntidade Nome { get; private set; }

        public DomainEventCollection AlterarNome(NomeEntidade novoNome)
        {
            Solribex.Validation.Requires.NotNull(novoNome, nameof(novoNome));

            // The returned Resultado value is the only sign of whether the name changed:
            // NenhumaAlteracaoRealizada when it is equal, NenhumEvento after storing a new one. No
            // event is raised either way.
            if (Nome == novoNome) return Resultado.NenhumaAlteracaoRealizada;
            else
            {
                Nome = novoNome;
                return Resultado.NenhumEvento;
            }
        }
    }
}
