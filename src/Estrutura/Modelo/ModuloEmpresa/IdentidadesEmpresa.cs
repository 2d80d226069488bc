/*
 * Identity types for the company module, each wrapping a Guid. Program passes empresa.Identidade
 * into Pessoa, which links a person to the company.
 */
using System;

namespace Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloEmpresa
{
    public sealed class IdentidadeEmpresa : ObjetoValor<IdentidadeEmpresa, Guid>
    {
        public IdentidadeEmpresa(Guid valor) : base(valor) { }
    }

    public sealed class IdentidadeFrenteTrabalho : ObjetoValor<IdentidadeFrenteTrabalho, Guid>
    {
        public IdentidadeFrenteTrabalho(Guid valor) : base(valor) { }
    }

    public sealed class IdentidadeTurno : ObjetoValor<IdentidadeTurno, Guid>
    {
        public IdentidadeTurno(Guid valor) : base(valor) { }
    }
}
