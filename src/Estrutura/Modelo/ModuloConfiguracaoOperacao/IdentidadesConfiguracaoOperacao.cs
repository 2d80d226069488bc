/*
 * Identity types for operation configuration. Each class passes its Guid to the ObjetoValor base
 * with itself as the first type argument. Because each is a separate sealed type, the compiler
 * rejects handing a controller, section, sensor or applied-product identity to a parameter typed
 * for another.
 */
using System;

namespace Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloConfiguracaoOperacao
{
    public sealed class IdentidadeConfiguracaoOperacao : ObjetoValor<IdentidadeConfiguracaoOperacao, Guid>
    {
        public IdentidadeConfiguracaoOperacao(Guid valor) : base(valor) { }
    }

    public sealed class IdentidadeControlador : ObjetoValor<IdentidadeControlador, Guid>
    {
        public IdentidadeControlador(Guid valor) : base(valor) { }
    }

    public sealed class IdentidadeProdutoAplicacao : ObjetoValor<IdentidadeProdutoAplicacao, Guid>
    {
        public IdentidadeProdutoAplicacao(Guid valor) : base(valor) { }
    }

    public sealed class IdentidadeSecaoControlador : ObjetoValor<IdentidadeSecaoControlador, Guid>
    {
        public IdentidadeSecaoControlador(Guid valor) : base(valor) { }
    }

    public sealed class IdentidadeSecaoProdutoAplicacao : ObjetoValor<IdentidadeSecaoProdutoAplicacao, Guid>
    {
        public IdentidadeSecaoProdutoAplicacao(Guid valor) : base(valor) { }
    }

    /// <summary>
    /// There are four sensor identities here: configuration, controller, applied product and
    /// applied-product section. Each is a separate type, so a sensor id for one parent cannot be
    /// passed as another.
    /// </summary>
    public sealed class IdentidadeSensorConfiguracaoOperacao : ObjetoValor<IdentidadeSensorConfiguracaoOperacao, Guid>
    {
        public IdentidadeSensorConfiguracaoOperacao(Guid valor) : base(valor) { }
    }

    public sealed class IdentidadeSensorControlador : ObjetoValor<IdentidadeSensorControlador, Guid>
    {
        public IdentidadeSensorControlador(Guid valor) : base(valor) { }
    }

    public sealed class IdentidadeSensorProdutoAplicacao : ObjetoValor<IdentidadeSensorProdutoAplicacao, Guid>
    {
        public IdentidadeSensorProdutoAplicacao(Guid valor) : base(valor) { }
    }

    /// <summary>
    /// IdentidadeSensorSecaoProdutoAplicacao is distinct from IdentidadeSecaoProdutoAplicacao even
    /// though both wrap a single Guid.
    /// </summary>
    public sealed class IdentidadeSensorSecaoProdutoAplicacao : ObjetoValor<IdentidadeSensorSecaoProdutoAplicacao, Guid>
    {
        public IdentidadeSensorSecaoProdutoAplicacao(Guid valor) : base(valor) { }
    }
}
