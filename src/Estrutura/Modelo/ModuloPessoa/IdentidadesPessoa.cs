/*
 * Identity type for a person, a sealed Guid wrapper used when constructing Pessoa.
 */
using System;

namespace Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloPessoa
{
    public sealed class IdentidadePessoa : ObjetoValor<IdentidadePessoa, Guid>
    {
        public IdentidadePessoa(Guid valor) : base(valor) { }
    }
}
