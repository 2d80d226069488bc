/*
 * Models an activity entity that belongs to an Aplicativo by identity and has a fixed activity
 * type and a name that can change. The name and the owning Aplicativo change only through their
 * Alterar methods, which reject null and return a separate result when the value is unchanged.
 */
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloAtividade;
using Solribex.Dominio.Modelo;
using Solribex.Domain.Model;
using Solribex.Validation;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloAtividade.AgregadoAtividade
{
    public class Atividade : EntityBase<IdentidadeAtividade>
    {
        /// <summary>
        /// Name and Aplicativo go through their setter methods so that a null fails at
        /// construction, while the type identity is assigned directly and is not checked for null.
        /// </summary>
        public Atividade(IdentidadeAtividade identidade, IdentidadeTipoAtividade tipoAtividade, NomeEntidade nome, IdentidadeAplicativo aplicativo) : base(identidade)
        {
            AlterarNome(nome);
            AlterarAplicativo(aplicativo);
            TipoAtividade = tipoAtividade;
        }

        public IdentidadeAtividade Identidade => Identity;
        public IdentidadeTipoAtividade TipoAtividade { get; }
        public NomeEntidade Nome { get; private set; }
        public IdentidadeAplicativo Aplicativo { get; private set; }

        public DomainEventCollection AlterarNome(NomeEntidade novoNome)
        {
            Requires.NotNull(novoNome, nameof(novoNome));

            if (Nome == novoNome)
                return Resultado.NenhumaAlteracaoRealizada;

            Nome = novoNome;

            return Resultado.NenhumEvento;
        }

        public DomainEventCollection AlterarAplicativo(IdentidadeAplicativo novoAplicativo)
        {
            Requires.NotNull(novoAplicativo, nameof(novoAplicativo));

            if (Aplicativo == novoAplicativo)
                return Resultado.NenhumaAlteracaoRealizada;

            Aplicativo = novoAplicativo;

            return Resultado.NenhumEvento;
        }
    }
}
