/*
 * Models an entity with an identity and a name. The constructor routes the initial name through
 * AlterarNome, so creation and later renames share one path.
 */
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloAtividade;
using Solribex.Dominio.Modelo;
using Solribex.Domain.Model;
using Solribex.Validation;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloAtividade.AgregadoTipoAtividade
{
    public class TipoAtividade
        : EntityBase<IdentidadeTipoAtividade>
    {
        public TipoAtividade(IdentidadeTipoAtividade identidade, NomeEntidade nome)
            : base(identidade)
        {
            AlterarNome(nome);
        }

        public IdentidadeTipoAtividade Identidade => Identity;

        public NomeEntidade Nome { get; private set; }

        public DomainEventCollection AlterarNome(NomeEntidade novoNome)
        {
            Requires.NotNull(novoNome, nameof(novoNome));

            // Compares with the == operator of NomeEntidade. When it reports the names equal, Nome
            // is left untouched and the no-change result is returned.
            if (Nome == novoNome)
                return Resultado.NenhumaAlteracaoRealizada;

            Nome = novoNome;

            return Resultado.NenhumEvento;
        }
    }
}
