namespace ParaMon.Resources {
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и т.д.
    /// </summary>
    // Этот класс создан автоматически классом StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл ResX и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class MD_CaptionResources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal MD_CaptionResources() {
        }
        
        /// <summary>
        ///   Возврат кэшированного экземпляра ResourceManager, использованного этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ParaMon.Resources.MD_CaptionResources", typeof(MD_CaptionResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Перезаписывает свойство CurrentUICulture текущего потока для всех
        ///   обращений к ресурсу с помощью этого класса ресурса со строгой типизацией.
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
        
        internal static string BakcupCaption {
            get {
                return ResourceManager.GetString("BakcupCaption", resourceCulture);
            }
        }
        
        internal static string Connect {
            get {
                return ResourceManager.GetString("Connect", resourceCulture);
            }
        }
        
        internal static string Connected {
            get {
                return ResourceManager.GetString("Connected", resourceCulture);
            }
        }
        
        internal static string DisConnect {
            get {
                return ResourceManager.GetString("DisConnect", resourceCulture);
            }
        }
        
        internal static string DisConnected {
            get {
                return ResourceManager.GetString("DisConnected", resourceCulture);
            }
        }
        
        internal static string DriverControl_Fasten {
            get {
                return ResourceManager.GetString("DriverControl_Fasten", resourceCulture);
            }
        }
        
        internal static string DriverControl_Loosen {
            get {
                return ResourceManager.GetString("DriverControl_Loosen", resourceCulture);
            }
        }
        
        internal static string DriverControl_Mor {
            get {
                return ResourceManager.GetString("DriverControl_Mor", resourceCulture);
            }
        }
        
        internal static string DriverControl_Ready {
            get {
                return ResourceManager.GetString("DriverControl_Ready", resourceCulture);
            }
        }
        
        internal static string DriverControl_Remain {
            get {
                return ResourceManager.GetString("DriverControl_Remain", resourceCulture);
            }
        }
        
        internal static string DriverControl_Running {
            get {
                return ResourceManager.GetString("DriverControl_Running", resourceCulture);
            }
        }
        
        internal static string DriverControl_Temp {
            get {
                return ResourceManager.GetString("DriverControl_Temp", resourceCulture);
            }
        }
        
        internal static string DriverControl_Working {
            get {
                return ResourceManager.GetString("DriverControl_Working", resourceCulture);
            }
        }
        
        internal static string Journal {
            get {
                return ResourceManager.GetString("Journal", resourceCulture);
            }
        }
        
        internal static string MD_Capa_Start {
            get {
                return ResourceManager.GetString("MD_Capa_Start", resourceCulture);
            }
        }
        
        internal static string MD_Capa_Stop {
            get {
                return ResourceManager.GetString("MD_Capa_Stop", resourceCulture);
            }
        }
        
        internal static string MD_Custom_Start {
            get {
                return ResourceManager.GetString("MD_Custom_Start", resourceCulture);
            }
        }
        
        internal static string MD_Custom_Stop {
            get {
                return ResourceManager.GetString("MD_Custom_Stop", resourceCulture);
            }
        }
        
        internal static string MD_Graph_Start {
            get {
                return ResourceManager.GetString("MD_Graph_Start", resourceCulture);
            }
        }
        
        internal static string MD_Graph_Stop {
            get {
                return ResourceManager.GetString("MD_Graph_Stop", resourceCulture);
            }
        }
        
        internal static string MD_RealTime_OpenCaption {
            get {
                return ResourceManager.GetString("MD_RealTime_OpenCaption", resourceCulture);
            }
        }
        
        internal static string MD_RealTime_SaveCption {
            get {
                return ResourceManager.GetString("MD_RealTime_SaveCption", resourceCulture);
            }
        }
        
        internal static string MD_RealTime_Start {
            get {
                return ResourceManager.GetString("MD_RealTime_Start", resourceCulture);
            }
        }
        
        internal static string MD_RealTime_Stop {
            get {
                return ResourceManager.GetString("MD_RealTime_Stop", resourceCulture);
            }
        }
        
        internal static string MS_Step {
            get {
                return ResourceManager.GetString("MS_Step", resourceCulture);
            }
        }
        
        internal static string OpenCaption {
            get {
                return ResourceManager.GetString("OpenCaption", resourceCulture);
            }
        }
        
        internal static string RestoreCaption {
            get {
                return ResourceManager.GetString("RestoreCaption", resourceCulture);
            }
        }
    }
}
