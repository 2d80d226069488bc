/*
 * Tests for the Fazenda, Bloco and Talhao aggregates and for Geometria, which holds a contour as
 * raw bytes. The aggregate tests change each property through AlteraSoNaPrimeira and read it back.
 * The Geometria tests require value semantics: equality, the operators, the hash code and set
 * membership all follow the byte content. A DataContractSerializer round trip must keep that
 * content.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using Solribex.Capacidade.Dominio.Campo.Modelo.ModuloLocal.AgregadoBloco;
using Solribex.Capacidade.Dominio.Campo.Modelo.ModuloLocal.AgregadoFazenda;
using Solribex.Capacidade.Dominio.Campo.Modelo.ModuloLocal.AgregadoTalhao;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloEmpresa;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloLocal;
using Solribex.Dominio.Modelo;
using Solribex.Mathematics.Model.Dimensions.Area;
using Xunit;
using static Solribex.Capacidade.Dominio.Campo.Modelo.Testes.Apoio;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Testes
{
    public class LocalTestes
    {
        [Fact]
        public void FazendaAlteraNomeEmpresaAreaEContorno()
        {
            var fazenda = new Fazenda(new IdentidadeFazenda(Guid.NewGuid()), new NomeEntidade("Fazenda"), new IdentidadeEmpresa(Guid.NewGuid()));
            var empresa = Guid.NewGuid();

            AlteraSoNaPrimeira(() => fazenda.AlterarNome(new NomeEntidade("Fazenda Santa Rita")));
            AlteraSoNaPrimeira(() => fazenda.ReassociarEmpresa(new IdentidadeEmpresa(empresa)));
            AlteraSoNaPrimeira(() => fazenda.AlterarArea(new Hectare(120.5)));
            AlteraSoNaPrimeira(() => fazenda.AlterarContorno(new Geometria(new byte[] { 1, 2, 3 })));

            Assert.Equal("Fazenda Santa Rita", fazenda.Nome.Valor);
            Assert.Equal(empresa, fazenda.Empresa.Valor);
            Assert.Equal(new Hectare(120.5), fazenda.Area);
            Assert.Equal(new byte[] { 1, 2, 3 }, fazenda.Contorno.Valor);
            // Reassigning the owning company to null must throw rather than leave the farm without
            // one.
            Assert.Throws<ArgumentNullException>(() => fazenda.ReassociarEmpresa(null));
        }

        [Fact]
        public void BlocoETalhaoAlteramNomeAreaEContorno()
        {
            var bloco = new Bloco(new IdentidadeBloco(Guid.NewGuid()), new IdentidadeFazenda(Guid.NewGuid()), new NomeEntidade("Bloco"));
            // The Talhao is tied to the Bloco through bloco.Identidade, so the Bloco must be built
            // first.
            var talhao = new Talhao(new IdentidadeTalhao(Guid.NewGuid()), bloco.Identidade, new NomeEntidade("Talhão"));

            AlteraSoNaPrimeira(() => bloco.AlterarNome(new NomeEntidade("Bloco A")));
            AlteraSoNaPrimeira(() => bloco.AlterarArea(new Hectare(40)));
            AlteraSoNaPrimeira(() => bloco.AlterarContorno(new Geometria(new byte[] { 4, 5 })));
            AlteraSoNaPrimeira(() => talhao.AlterarNome(new NomeEntidade("Talhão 7")));
            AlteraSoNaPrimeira(() => talhao.AlterarArea(new Hectare(8)));
            AlteraSoNaPrimeira(() => talhao.AlterarContorno(new Geometria(new byte[] { 6 })));

            // Area is read through .Value, so on these two aggregates it is a nullable Hectare.
            // Contorno is compared whole, which depends on Geometria's byte-based equality.
            Assert.Equal(("Bloco A", new Hectare(40), new Geometria(new byte[] { 4, 5 })), (bloco.Nome.Valor, bloco.Area.Value, bloco.Contorno));
            Assert.Equal(("Talhão 7", new Hectare(8), new Geometria(new byte[] { 6 })), (talhao.Nome.Valor, talhao.Area.Value, talhao.Contorno));
        }

        [Fact]
        public void GeometriasComOsMesmosBytesSaoIguais()
        {
            var geometria = new Geometria(new byte[] { 1, 2, 3 });
            var mesma = new Geometria(new byte[] { 1, 2, 3 });

            Assert.True(geometria == mesma);
            Assert.True(geometria.Equals((object)mesma));
            Assert.Equal(geometria.GetHashCode(), mesma.GetHashCode());
            // Two equal elements collapse into one HashSet entry only when Equals and GetHashCode
            // agree, so this checks both together.
            Assert.Single(new HashSet<Geometria> { geometria, mesma });
            // Arrays that differ in one byte, {1,2,3} versus {1,2,4}, must give unequal
            // geometries.
            Assert.True(geometria != new Geometria(new byte[] { 1, 2, 4 }));
            Assert.False(geometria.Equals(null));
        }

        [Fact]
        public void GeometriaSobreviveAoDataContractSerializer()
        {
            // Includes 0 and 255 so that both ends of the byte range go through serialization.
            var geometria = new Geometria(new byte[] { 0, 1, 2, 255 });
            var serializador = new DataContractSerializer(typeof(Geometria));
            using var fluxo = new MemoryStream();

            serializador.WriteObject(fluxo, geometria);
            // Rewind the stream so that ReadObject starts at the first written byte. After
            // WriteObject the position is at the end.
            fluxo.Position = 0;
            var copia = (Geometria)serializador.ReadObject(fluxo);

            // The copy must be a separate object that is still equal by content.
            Assert.NotSame(geometria, copia);
            Assert.Equal(geometria, copia);
        }
    }
}
