namespace Solribex.Capacidade.Dominio.Campo.Modelo {
    /// <summary>
    ///   Uma classe de recurso de tipo de alta segurança, para pesquisar cadeias de caracteres localizadas etc.
    /// </summary>
    // Essa classe foi gerada automaticamente pela classe StronglyTypedResourceBuilder
    // através de uma ferramenta como ResGen ou Visual Studio.
    // Para adicionar ou remover um associado, edite o arquivo .ResX e execute ResGen novamente
    // com a opção /str, ou recrie o projeto do VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Strings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        

        internal Strings() {
        }
        
        /// <summary>
        ///   Retorna a instância de ResourceManager armazenada em cache usada por essa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Solribex.Capacidade.Dominio.Campo.Modelo.Strings", typeof(Strings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Substitui a propriedade CurrentUICulture do thread atual para todas as
        ///   pesquisas de recursos que usam essa classe de recurso de tipo de alta segurança.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O númeroe de digitos do código do país não pode ser maior que 4..
        /// </summary>
        internal static string CódigoPaísMáximoDígitos {
            get {
                return ResourceManager.GetString("CódigoPaísMáximoDígitos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O númeroe de digitos do código do país não pode ser menor que 1..
        /// </summary>
        internal static string CódigoPaísMínimoDígitos {
            get {
                return ResourceManager.GetString("CódigoPaísMínimoDígitos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O código do país deve conter somente números..
        /// </summary>
        internal static string CódigoPaísNumérico {
            get {
                return ResourceManager.GetString("CódigoPaísNumérico", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O númeroe de digitos do código do região não pode ser maior que 3..
        /// </summary>
        internal static string CódigoRegiãoMáximoDígitos {
            get {
                return ResourceManager.GetString("CódigoRegiãoMáximoDígitos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O código da região deve conter somente números..
        /// </summary>
        internal static string CódigoRegiãoNumérico {
            get {
                return ResourceManager.GetString("CódigoRegiãoNumérico", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Descrição do risco deve ser preenchida..
        /// </summary>
        internal static string DescricaoRiscoFaltando {
            get {
                return ResourceManager.GetString("DescricaoRiscoFaltando", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a E-mail {0} inválido..
        /// </summary>
        internal static string EmailInvalido {
            get {
                return ResourceManager.GetString("EmailInvalido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Instruções para prevenção deve ser preenchida..
        /// </summary>
        internal static string InstrucoesPrevencaoFaltando {
            get {
                return ResourceManager.GetString("InstrucoesPrevencaoFaltando", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O login do usuário deve conter no mínimo 6 caractéres..
        /// </summary>
        internal static string LoginUsuarioMinimoCaracteres {
            get {
                return ResourceManager.GetString("LoginUsuarioMinimoCaracteres", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a A versão achada ({0}), é menor que a atual ({1})..
        /// </summary>
        internal static string NovaVersaoMenorQueAtual {
            get {
                return ResourceManager.GetString("NovaVersaoMenorQueAtual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O númeroe de digitos do número assinante não pode ser maior que 9..
        /// </summary>
        internal static string NúmeroAssinanteMáximoDígitos {
            get {
                return ResourceManager.GetString("NúmeroAssinanteMáximoDígitos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O númeroe de digitos do número assinante não pode ser menor que 8..
        /// </summary>
        internal static string NúmeroAssinanteMínimoDígitos {
            get {
                return ResourceManager.GetString("NúmeroAssinanteMínimoDígitos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O número do assinante deve conter somente números..
        /// </summary>
        internal static string NúmeroAssinanteNumérico {
            get {
                return ResourceManager.GetString("NúmeroAssinanteNumérico", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Formato do número de telefone está fora do padrão. O formato deve ser: xx xx xxxxx-xxxx ou +xx xx xxxxx-xxxx..
        /// </summary>
        internal static string NumeroTelefoneFormatoInvalido {
            get {
                return ResourceManager.GetString("NumeroTelefoneFormatoInvalido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O número de digitos do número do telefone não pode ser maior que 16 incluindo os símbolos..
        /// </summary>
        internal static string NumeroTelefoneMáximoDígitos {
            get {
                return ResourceManager.GetString("NumeroTelefoneMáximoDígitos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Implemento/acessório obrigatório..
        /// </summary>
        internal static string ObrigatorioImplemento {
            get {
                return ResourceManager.GetString("ObrigatorioImplemento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Nenhum implemento/acessório vinculado à recomendação..
        /// </summary>
        internal static string ObrigatorioRecomencaoImplemento {
            get {
                return ResourceManager.GetString("ObrigatorioRecomencaoImplemento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a (Latitude: {0}, Longitude: {1}).
        /// </summary>
        internal static string PontoGeograficoToString {
            get {
                return ResourceManager.GetString("PontoGeograficoToString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Descrição (resumida) do risco à prevenir..
        /// </summary>
        internal static string PrevencaoDeRiscoDescricaoRiscoCurto {
            get {
                return ResourceManager.GetString("PrevencaoDeRiscoDescricaoRiscoCurto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Instruções (resumida) para prevenção..
        /// </summary>
        internal static string PrevencaoDeRiscoInstrucoesPrevencaoCurta {
            get {
                return ResourceManager.GetString("PrevencaoDeRiscoInstrucoesPrevencaoCurta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a A concentração do produto na receita desejada dever estar entre 0,1% e 100%..
        /// </summary>
        internal static string ReceitaConcentracaoInvalida {
            get {
                return ResourceManager.GetString("ReceitaConcentracaoInvalida", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O mesmo produto não pode estar em duas linhas da mesma receita..
        /// </summary>
        internal static string ReceitaProdutoRepetido {
            get {
                return ResourceManager.GetString("ReceitaProdutoRepetido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a A senha do usuário deve conter no minimo 6 caractéres..
        /// </summary>
        internal static string SenhaUsuarioMinimoCaracteres {
            get {
                return ResourceManager.GetString("SenhaUsuarioMinimoCaracteres", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a A sessão já foi fechada..
        /// </summary>
        internal static string SessaoJaFechada {
            get {
                return ResourceManager.GetString("SessaoJaFechada", resourceCulture);
            }
        }
    }
}
