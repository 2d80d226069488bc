/*
 * Models a mission whose name, start and end dates and application map are all optional, plus an
 * open/closed flag. A new mission from the public constructor is open and has nothing else set.
 * The protected constructor restores a full state and skips the setters for absent values, because
 * AlterarNome and AlterarMapaAplicacao reject null. RemoveNome and RemoveMapaAplicacao are the way
 * to clear those two afterwards.
 */
namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloMissao.AgregadoMissao
{
    using System;
    using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloMissao;
    using Solribex.Domain.Model;
    using Solribex.Dominio.Modelo;
    using Solribex.Validation;

    public class Missao : EntityBase<IdentidadeMissao>
    {
        public Missao(IdentidadeMissao identidade) : base(identidade)
        {
            this.Abrir();
        }
        
        protected Missao(IdentidadeMissao identidade, NomeEntidade nome, DateTime? dataInicio, DateTime? dataFim, bool estaAberta, object mapaAplicacao) : base(identidade)
        {
            if (nome != null)
                this.AlterarNome(nome);

            if (dataInicio.HasValue)
                this.AlterarDataInicio(dataInicio.Value);

            if (dataFim.HasValue)
                this.AlterarDataFim(dataFim.Value);

            if (mapaAplicacao != null)
                this.AlterarMapaAplicacao(mapaAplicacao);

            // EstaAberta starts false, so the Fechar branch returns a no-change result and leaves
            // the flag false.
            if (estaAberta)
                this.Abrir();
            else
                this.Fechar();
        }
        
        public IdentidadeMissao Identidade => base.Identity;
        
        public NomeEntidade Nome { get; private set; }
        public DateTime? DataInicio { get; private set; }
        public DateTime? DataFim { get; private set; }
        public bool EstaAberta { get; private set; }
        public object MapaAplicacao { get; private set; }

        public DomainEventCollection Abrir()
        {
            if (this.EstaAberta)
                return Resultado.NenhumaAlteracaoRealizada;

            this.EstaAberta = true;
            return Resultado.NenhumEvento;
        }
        
        public DomainEventCollection AlterarNome(NomeEntidade novoNome)
        {
            Requires.NotNull(novoNome, nameof(novoNome));

            if (this.Nome == novoNome)
                return Resultado.NenhumaAlteracaoRealizada;

            this.Nome = novoNome;
            return Resultado.NenhumEvento;
        }

        /// <summary>
        /// Compares both values after converting them to UTC, so the same instant in local and UTC
        /// kinds counts as unchanged: at UTC-3, 10:00 Local equals 13:00 Utc. ToUniversalTime
        /// treats the Unspecified kind as local. When the values match, the stored value keeps its
        /// original Kind. Two nulls also count as unchanged, and passing null clears the date.
        /// </summary>
        public DomainEventCollection AlterarDataInicio(DateTime? dataInicio)
        {
            if (this.DataInicio?.ToUniversalTime() == dataInicio?.ToUniversalTime())
                return Resultado.NenhumaAlteracaoRealizada;

            this.DataInicio = dataInicio;
            return Resultado.NenhumEvento;
        }
        
        /// <summary>
        /// Uses the same UTC comparison as AlterarDataInicio.
        /// </summary>
        public DomainEventCollection AlterarDataFim(DateTime? dataFim)
        {
            if (this.DataFim?.ToUniversalTime() == dataFim?.ToUniversalTime())
                return Resultado.NenhumaAlteracaoRealizada;

            this.DataFim = dataFim;
            return Resultado.NenhumEvento;
        }

        /// <summary>
        /// MapaAplicacao is typed as object, so == here is reference equality and an equal but
        /// distinct map is stored again.
        /// </summary>
        public DomainEventCollection AlterarMapaAplicacao(object mapaAplicacao)
        {
            Requires.NotNull(mapaAplicacao, nameof(mapaAplicacao));

            if (this.MapaAplicacao == mapaAplicacao)
                return Resultado.NenhumaAlteracaoRealizada;

            this.MapaAplicacao = mapaAplicacao;
            return Resultado.NenhumEvento;
        }
        
        public DomainEventCollection Fechar()
        {
            if (!this.EstaAberta)
                return Resultado.NenhumaAlteracaoRealizada;

            this.EstaAberta = false;
            return Resultado.NenhumEvento;
        }

        public DomainEventCollection RemoveMapaAplicacao()
        {
            if (this.MapaAplicacao == null)
                return Resultado.NenhumaAlteracaoRealizada;

            this.MapaAplicacao = null;
            return Resultado.NenhumEvento;
        }

        public DomainEventCollection RemoveNome()
        {
            if (this.Nome == null)
                return Resultado.NenhumaAlteracaoRealizada;

            this.Nome = null;
            return Resultado.NenhumEvento;
        }
    }
}
