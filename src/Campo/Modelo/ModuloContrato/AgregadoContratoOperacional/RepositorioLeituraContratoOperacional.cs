/*
 * Read contract for ContratoOperacional aggregates. It checks whether an identity or a
 * NomeEntidade exists and restores an aggregate by identity, all asynchronously.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloContrato;
using Solribex.Dominio.Modelo;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloContrato.AgregadoContratoOperacional
{
    public interface RepositorioLeituraContratoOperacional
    {
        System.Threading.Tasks.Task<bool> Existe(IdentidadeContratoOperacional identidade, CancellationToken cancellationToken = default);

        System.Threading.Tasks.Task<bool> NomeExiste(NomeEntidade nome, CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns the aggregate type that the write contract's Salvar and Remover take.
        /// </summary>
        System.Threading.Tasks.Task<ContratoOperacional> Restaurar(IdentidadeContratoOperacional identidade, CancellationToken cancellationToken = default);
    }
}
