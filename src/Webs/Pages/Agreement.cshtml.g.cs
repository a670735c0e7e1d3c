#pragma warning disable 1591

namespace Webs.Pages
{
    #line hidden
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Mvc.TagHelpers;
#nullable restore
#line 1 "D:\WebsAi\TorveTia\TorveTia\Pages\_ViewImports.cshtml"
using Webs;

#line default
#line hidden
#nullable disable
#nullable restore
#line 2 "D:\WebsAi\TorveTia\TorveTia\Pages\_ViewImports.cshtml"

#line default
#line hidden
#nullable disable
#nullable restore
#line 3 "D:\WebsAi\TorveTia\TorveTia\Pages\_ViewImports.cshtml"
using TorveTia.Pages;

#line default
#line hidden
#nullable disable
#nullable restore
#line 1 "D:\WebsAi\TorveTia\TorveTia\Pages\Agreement.cshtml"
using Microsoft.AspNetCore.Mvc.RazorPages;

#line default
#line hidden
#nullable disable
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Pages/Agreement.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Pages_Agreement : global::Microsoft.AspNetCore.Mvc.RazorPages.Page
    {
        #pragma warning disable 1998
        public override async global::System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral("<style>\r\n    .countent {\r\n        width: 1100px;\r\n        background-color: #fff;\r\n        border-radius: 6px;\r\n        padding: 40px 60px;\r\n        margin: 0 auto;\r\n        line-height: 36px;\r\n        color: #666;\r\n    }\r\n\r\n        .countent .title {\r\n            font-weight: bold;\r\n            font-size: 26px;\r\n            text-align: center;\r\n        }\r\n\r\n        .countent .t1 {\r\n            font-weight: bold;\r\n            font-size: 16px;\r\n        }\r\n\r\n        .countent .t2 {\r\n            font-weight: bold;\r\n            font-size: 14px;\r\n        }\r\n\r\n        .countent .desn {\r\n            font-size: 13px;\r\n        }\r\n\r\n        .countent a {\r\n            color: #666;\r\n            font-weight: bold;\r\n        }\r\n</style>\r\n");
#nullable restore
#line 64 "D:\WebsAi\TorveTia\TorveTia\Pages\Agreement.cshtml"
 if(Model.LanguageKey.ToLower()=="zh-cn"){

#line default
#line hidden
#nullable disable
            WriteLiteral(@"    <div class=""countent"">
        <div class=""title"">Belrivio Easy免责声明</div>
        <div class=""desn"">

            <span class=""t1"">重要提示：</span>  <br />
            &nbsp;&nbsp;&nbsp;&nbsp;在使用由 Belrivio 技术团队 及其贡献者（以下统称为“本团队”）研发的 Sunuer系列代码生成工具（以下简称“TorveTia”）前，请您仔细阅读并透彻理解本声明。若您选择使用 TorveTia，则视为您已经充分阅读、理解并接受本声明的全部内容。如果您不同意本声明的任何部分，您应立即停止使用 TorveTia。
            <br />
            <span class=""t1"">
                一、产品说明
            </span>  <br />
            &nbsp;&nbsp;&nbsp;&nbsp;  &nbsp;&nbsp;&nbsp;&nbsp;TorveTia 是一款免费的代码生成工具，旨在帮助用户高效设计数据库并自动生成相应的存储过程、模型（Model）、数据访问层（DAL）等功能。TorveTia 提供了一种便捷的数据库设计和开发流程，极大提高了开发效率。
            <br />
            <span class=""t1"">
                二、使用承诺与责任
            </span> <br />
            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp;1.合法使用承诺
            </span><br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;您承诺以合法、合理的方式使用 TorveTia，不得利用该工具从事任何违法、侵害他人合法权益的行为。您不得将 TorveTia 用于任何违反法律法规的 Web 平台或项目。
            <br />
            <span class=""t2"">
                2.使用风险
            </span><br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;使用 TorveTia 时，您应自行承担所有因使用该工具可能导致的风险，包括但不限于因代码生成不适用于特定业务需求、产生的数据泄露或系统故障等问题。本团队不对因此产生的任何直接、间接、附带或衍生损失承担责任。
            <br />

            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp;不当行为的后果
            </span><br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;您不得利用 TorveTia 从事以下行为：<br />

            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;传播恶意软件或病毒；<br />
            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;执行任何未经授权的数据抓取或数据篡改操作；<br />
            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;使用该工具进行任何损害他人合法权益的活动；<br />
            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;其他违反法律法规的行为。<br />
            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;如违反上述条款，您将自行承担所有法律责任，包括但不限于民事赔偿、刑事责任等。<br />

            <span class=""t1"">
                三、隐私保护
            </span> <br />

            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp; 用户数据保护
            </span><br />
            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;本团队承诺尊重并保护用户的个人隐私。我们不会窃取您的个人信息。<br />
            <span class=""t1"">
                四、知识产权声明
            </span> <br />

            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp;知识产权归属
            </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; 本团队对 TorveTia 及其所有相关技术、代码、标识、界面设计等内容拥有完整的知识产权（包括但不限于商标权、专利权、著作权等）。未经本团队书面授权，任何单位或个人不得擅自使用、复制、修改、分发、销售或申请与 TorveTia 相关的知识产权。

            <br />

            <span class=""t2""> &nbsp;&nbsp;&nbsp;&nbsp;商标与专利保护</span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; Sunuer及其标识已在相关国家和地区注册为商标，未经授权使用将构成侵权。本团队有权追究相关侵权行为所产生的法律责任。
            <br />
            <span class=""t1"">
                五、开源组件使用声明
            </span> <br />

            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp;Layui 与其他开源代码
            </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp;  &nbsp;&nbsp;&nbsp;&nbsp;TorveTia 在前端开发中使用了 Layui 等开源组件，这些开源组件遵循各自的开源许可证（如 MIT 许可证、GPL 等）。对于您使用的这些开源组件，您应遵循相关的开源许可协议。
            <br />&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;本工具未对开源组件作任何修改，所有开源组件的版权归其原作者所有，使用时请遵循原许可协议。
            <br />
            <span class=""t2"">  &nbsp;&nbsp;&nbsp;&nbsp;开源代码的责任  </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;本团队对第三方开源代码不承担任何责任。若您使用这些开源组件遇到任何问题，应向相应的开源社区或开发者求助。

            <br />
            <span class=""t1"">
                六、免责声明
            </span> <br />

            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp;产品功能风险
            </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;本团队尽力保证 TorveTia 的功能完善，但不保证其适用于所有开发场景。由于工具使用不当或特定环境因素，可能会出现错误或无法满足某些特定需求，造成的任何损失本团队不承担责任。

            <br />
            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp;法律责任的豁免
            </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;本团队不对用户因使用 TorveTia 导致的任何损害承担责任，包括但不限于因软件缺陷、误操作、数据丢失、法律纠纷等造成的损失。用户应自行承担因使用该工具所带来的所有后果。
            <br />

            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp;开源组件的责任豁免
            </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;对于 TorveTia 中使用的开源组件，本团队不对其功能、兼容性、性能等方面做出任何保证，且不承担因使用这些组件所带来的任何损失。
            <br />
            <span class=""t1"">
                七、免责声明更新
            </span> <br />

            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp; 条款变更
            </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;本团队有权随时对本声明条款及附件内容进行修改，并通过官网公告方式通知用户。修改后的声明自发布之日起生效，继续使用 TorveTia 即视为接受修改后的声明内容。
            <br />

            <span class=""t2"">
                用户责任
            </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp;  &nbsp;&nbsp;&nbsp;&nbsp;用户应定期查阅本声明及相关条款最新版本(最新版本地址：<a href=""https://www.codegen-tool.example/Agreement"" title=""TorveTia"" target=""_blank"">https://www.codegen-tool.example/Agreement</a>)，以确保对本声明的最新版本有所了解。若您在本声明更新后继续使用 TorveTia，即视为您已阅读并接受新的声明条款。
            <br />
            <span class=""t1"">
                八、法律适用与争议解决
            </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;本声明适用中华人民共和国法律，所有因使用 TorveTia 所产生的争议将由本团队所在地法院管辖。如果本声明的任何部分被认为无效或不可执行，则该部分应根据法律规定进行修改，而其他部分依然有效。
            <br />
            &nbsp;&nbsp;&nbsp;&nbsp;  &nbsp;&nbsp;&nbsp;&nbsp;日期：2024-11-13<br />
        </div>
    </div>
");
#nullable restore
#line 130 "D:\WebsAi\TorveTia\TorveTia\Pages\Agreement.cshtml"
}

#line default
#line hidden
#nullable disable
#nullable restore
#line 131 "D:\WebsAi\TorveTia\TorveTia\Pages\Agreement.cshtml"
 if(Model.LanguageKey.ToLower()=="zh-tw"){

#line default
#line hidden
#nullable disable
            WriteLiteral(@"    <div class=""countent"">
        <div class=""title"">TorveTia 免責聲明</div>
        <div class=""desn"">

            <span class=""t1"">重要提示：</span>  <br />
            &nbsp;&nbsp;&nbsp;&nbsp;在使用由 Belrivio 技術團隊及其貢獻者（以下統稱為“本團隊”）研發的 Belrivio 系列代碼生成工具（以下簡稱為“TorveTia”）前，請您仔細閱讀並透徹理解本聲明。若您選擇使用 TorveTia，則視為您已經充分閱讀、理解並接受本聲明的全部內容。如果您不同意本聲明的任何部分，您應立即停止使用 TorveTia。
            <br />
            <span class=""t1"">
                一、產品說明
            </span>  <br />
            &nbsp;&nbsp;&nbsp;&nbsp;  &nbsp;&nbsp;&nbsp;&nbsp;TorveTia 是一款免費的代碼生成工具，旨在幫助用戶高效設計數據庫並自動生成相應的存儲過程、模型（Model）、數據訪問層（DAL）等功能。TorveTia 提供了一種便捷的數據庫設計和開發流程，極大提高了開發效率。
            <br />
            <span class=""t1"">
                二、使用承諾與責任
            </span> <br />
            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp;1.合法使用承諾
            </span><br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;您承諾以合法、合理的方式使用 TorveTia，不得利用該工具從事任何違法、侵害他人合法權益的行為。您不得將 TorveTia 用於任何違反法律法規的 Web 平台或項目。
            <br />
            <span class=""t2"">
                2.使用風險
            </span><br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;使用 TorveTia 時，您應自行承擔所有因使用該工具可能導致的風險，包括但不限於因代碼生成不適用於特定業務需求、產生的數據洩露或系統故障等問題。本團隊不對因此產生的任何直接、間接、附帶或衍生損失承擔責任。
            <br />

            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp;不當行為的後果
            </span><br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;您不得利用 TorveTia 從事以下行為：<br />

            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;傳播惡意軟件或病毒；<br />
            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;執行任何未經授權的數據抓取或數據篡改操作；<br />
            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;使用該工具進行任何損害他人合法權益的活動；<br />
            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;其他違反法律法規的行為。<br />
            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;如違反上述條款，您將自行承擔所有法律責任，包括但不限於民事賠償、刑事責任等。<br />

            <span class=""t1"">
                三、隱私保護
            </span> <br />

            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp; 用戶數據保護
            </span><br />
            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;本團隊承諾尊重並保護用戶的個人隱私。我們不會竊取您的個人信息。<br />
            <span class=""t1"">
                四、知識產權聲明
            </span> <br />

            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp;知識產權歸屬
            </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; 本團隊對 TorveTia 及其所有相關技術、代碼、標識、界面設計等內容擁有完整的知識產權（包括但不限於商標權、專利權、著作權等）。未經本團隊書面授權，任何單位或個人不得擅自使用、複製、修改、分發、銷售或申請與 TorveTia 相關的知識產權。

            <br />

            <span class=""t2""> &nbsp;&nbsp;&nbsp;&nbsp;商標與專利保護</span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; Belrivio 及其標識已在相關國家和地區註冊為商標，未經授權使用將構成侵權。本團隊有權追究相關侵權行為所產生的法律責任。
            <br />
            <span class=""t1"">
                五、開源組件使用聲明
            </span> <br />

            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp;Layui 與其他開源代碼
            </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp;  &nbsp;&nbsp;&nbsp;&nbsp;TorveTia 在前端開發中使用了 Layui 等開源組件，這些開源組件遵循各自的開源許可證（如 MIT 許可證、GPL 等）。對於您使用的這些開源組件，您應遵循相關的開源許可協議。
            <br />&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;本工具未對開源組件作任何修改，所有開源組件的版權歸其原作者所有，使用時請遵循原許可協議。
            <br />
            <span class=""t2"">  &nbsp;&nbsp;&nbsp;&nbsp;開源代碼的責任 </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;本團隊對第三方開源代碼不承擔任何責任。若您使用這些開源組件遇到任何問題，應向相應的開源社區或開發者求助。

            <br />
            <span class=""t1"">
                六、免責聲明
            </span> <br />

            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp;產品功能風險
            </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;本團隊盡力保證 TorveTia 的功能完善，但不保證其適用於所有開發場景。由於工具使用不當或特定環境因素，可能會出現錯誤或無法滿足某些特定需求，造成的任何損失本團隊不承擔責任。

            <br />
            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp;法律責任的豁免
            </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;本團隊不對用戶因使用 TorveTia 導致的任何損害承擔責任，包括但不限於因軟件缺陷、誤操作、數據丟失、法律糾紛等造成的損失。用戶應自行承擔因使用該工具所帶來的所有後果。
            <br />

            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp;開源組件的責任豁免
            </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;對於 TorveTia 中使用的開源組件，本團隊不對其功能、兼容性、性能等方面作出任何保證，且不承擔因使用這些組件所帶來的任何損失。
            <br />
            <span class=""t1"">
                七、免責聲明更新
            </span> <br />

            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp; 條款變更
            </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;本團隊有權隨時對本聲明條款及附件內容進行修改，並通過官網公告方式通知用戶。修改後的聲明自發布之日起生效，繼續使用 TorveTia 即視為接受修改後的聲明內容。
            <br />

            <span class=""t2"">
                用戶責任
            </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp;  &nbsp;&nbsp;&nbsp;&nbsp;用戶應定期查閱本聲明及相關條款的最新版本（最新版本地址：<a href=""https://www.codegen-tool.example/Agreement"" title=""TorveTia"" target=""_blank"">https://www.codegen-tool.example/Agreement</a>），以確保對本聲明的最新版本有所了解。若您在本聲明更新後繼續使用 TorveTia，即視為您已閱讀並接受新的聲明條款。
            <br />
            <span class=""t1"">
                八、法律適用與爭議解決
            </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;本聲明適用中華人民共和國法律，所有因使用 TorveTia 所產生的爭議將由本團隊所在地法院管轄。如果本聲明的任何部分被認為無效或不可執行，則該部分應根據法律規定進行修改，而其他部分依然有效。
            <br />
            &nbsp;&nbsp;&nbsp;&nbsp;  &nbsp;&nbsp;&nbsp;&nbsp;日期：2024-11-13<br />
        </div>
    </div>
");
#nullable restore
#line 196 "D:\WebsAi\TorveTia\TorveTia\Pages\Agreement.cshtml"
}

#line default
#line hidden
#nullable disable
            WriteLiteral("\r\n");
#nullable restore
#line 198 "D:\WebsAi\TorveTia\TorveTia\Pages\Agreement.cshtml"
 if(Model.LanguageKey.ToLower()=="es"){

#line default
#line hidden
#nullable disable
            WriteLiteral(@"    <div class=""countent"">
        <div class=""title"">Descargo de responsabilidad de TorveTia</div>
        <div class=""desn"">

            <span class=""t1"">Aviso importante：</span>  <br />
            &nbsp;&nbsp;&nbsp;&nbsp;Antes de usar las herramientas de generación de código de la serie Belrivio (en adelante, ""TorveTia"") desarrolladas por el equipo técnico de Belrivio y sus contribuyentes (en adelante, ""el Equipo""), lea y comprenda completamente este descargo de responsabilidad. Si elige usar TorveTia, se considerará que ha leído, comprendido y aceptado completamente este descargo de responsabilidad. Si no está de acuerdo con alguna parte de este descargo de responsabilidad, debe dejar de usar TorveTia de inmediato.
            <br />
            <span class=""t1"">
                1. Descripción del producto
            </span>  <br />
            &nbsp;&nbsp;&nbsp;&nbsp;  &nbsp;&nbsp;&nbsp;&nbsp;TorveTia es una herramienta gratuita de ");
            WriteLiteral(@"generación de código diseñada para ayudar a los usuarios a diseñar bases de datos de manera eficiente y generar automáticamente procedimientos almacenados, modelos (Model) y capas de acceso a datos (DAL). TorveTia ofrece un proceso conveniente de diseño y desarrollo de bases de datos, mejorando significativamente la eficiencia del desarrollo.
            <br />
            <span class=""t1"">
                2. Compromisos y responsabilidades de uso
            </span> <br />
            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp;1.Compromiso de uso legal
            </span><br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;Usted se compromete a utilizar TorveTia de manera legal y razonable, y no a utilizar esta herramienta para realizar actividades ilegales o que infrinjan los derechos legítimos de otros. No debe usar TorveTia en ninguna plataforma web o proyecto que viole las leyes y regulaciones aplicables.
            <br />
            <span class=""t2"">
                2.Riesgos de uso
            </span><br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;Al usar TorveTia, usted asume todos los riesgos que puedan surgir del uso de esta herramienta, incluidos, entre ot");
            WriteLiteral(@"ros, la inaplicabilidad del código generado a necesidades comerciales específicas, la divulgación de datos o fallos del sistema. El equipo no se hace responsable de ninguna pérdida directa, indirecta, incidental o derivada que pueda resultar de ello.
            <br />

            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp;Consecuencias de un uso indebido
            </span><br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;No debe utilizar TorveTia para realizar las siguientes actividades：<br />

            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;Difusión de software malicioso o virus；<br />
            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;Realización de cualquier extracción de datos o manipulación de datos no autorizada；<br />
            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;Uso de la herramienta para dañar los derechos legítimos de terceros；<br />
            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;Cualquier otra actividad que infrinja las leyes y regulaciones aplicables.<br />
      ");
            WriteLiteral(@"      &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;En caso de incumplir estas disposiciones, asumirá toda la responsabilidad legal, incluidas, entre otras, compensaciones civiles o responsabilidades penales.<br />

            <span class=""t1"">
                3. Protección de privacidad
            </span> <br />

            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp; Protección de datos del usuario
            </span><br />
            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;Nuestro equipo se compromete a respetar y proteger la privacidad personal de los usuarios. No recopilaremos ni utilizaremos su información personal sin su consentimiento.<br />
            <span class=""t1"">
                4. Declaración de propiedad intelectual
            </span> <br />

            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp;Propiedad intelectual
            </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;Nuestro equipo posee todos los derechos de propiedad intelectual relacionados con TorveTia, incluidas pero no limitadas a tecnologías, códigos, identificad");
            WriteLiteral(@"ores, diseños de interfaz, etc. (incluyendo derechos de marca registrada, patentes, derechos de autor, etc.). Sin el permiso por escrito de nuestro equipo, ninguna organización o individuo puede usar, copiar, modificar, distribuir, vender o registrar cualquier propiedad intelectual relacionada con TorveTia.

            <br />

            <span class=""t2""> &nbsp;&nbsp;&nbsp;&nbsp;Protección de marcas y patentes</span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; Belrivio y su logotipo están registrados como marcas comerciales en los países y regiones correspondientes. El uso no autorizado constituirá una infracción. Nuestro equipo se reserva el derecho de emprender acciones legales contra cualquier infracción.
            <br />
            <span class=""t1"">
                5. Declaración de uso de componentes de código abierto
            </span> <br />

            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp;Layui y otros códigos abiertos
            </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp;  &nbsp;&nbsp;&nbsp;&nbsp;TorveTia utiliza componentes de código abierto como Layui en el desarrollo frontend,");
            WriteLiteral(@" los cuales se rigen por sus respectivas licencias de código abierto (como la licencia MIT, GPL, etc.). Al usar estos componentes de código abierto, debe cumplir con las licencias correspondientes.
            <br />&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;Este software no ha realizado modificaciones en los componentes de código abierto. Todos los derechos de autor de los componentes de código abierto pertenecen a sus autores originales, y debe respetar las licencias originales al utilizarlos.
            <br />
            <span class=""t2"">  &nbsp;&nbsp;&nbsp;&nbsp;Responsabilidad por el código abierto </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;Nuestro equipo no asume ninguna responsabilidad por el código abierto de terceros. Si encuentra algún problema al usar estos componentes de código abierto, debe buscar ayuda en la comunidad o desarrolladores correspondientes.

            <br />
            <span class=""t1"">
                6. Descargo de responsabilidad
            </span> <br />

            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp;Riesgos de las funciones del ");
            WriteLiteral(@"producto
            </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;Nuestro equipo se esfuerza por garantizar que las funciones de TorveTia sean completas, pero no asegura que sea adecuado para todos los escenarios de desarrollo. El mal uso de la herramienta o factores ambientales específicos pueden generar errores o la incapacidad de cumplir con ciertos requisitos, y nuestro equipo no se responsabiliza por las pérdidas resultantes.

            <br />
            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp;Exención de responsabilidad legal
            </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;Nuestro equipo no se hace responsable de los daños causados por el uso de TorveTia, incluidos, entre otros, defectos del software, errores operativos, pérdida de datos o disputas legales. El usuario asume todas las consecuencias derivadas del uso de esta herramienta.
            <br />

            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp;Exención de responsabilidad p");
            WriteLiteral(@"or componentes de código abierto
            </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;Con respecto a los componentes de código abierto utilizados en TorveTia, nuestro equipo no garantiza su funcionalidad, compatibilidad o rendimiento y no se responsabiliza por las pérdidas derivadas de su uso.
            <br />
            <span class=""t1"">
                7. Actualización del descargo de responsabilidad
            </span> <br />

            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp; Cambios en los términos
            </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;Nuestro equipo se reserva el derecho de modificar en cualquier momento los términos de esta declaración y sus anexos, notificando a los usuarios mediante un anuncio en el sitio web oficial. La declaración modificada entrará en vigor a partir de la fecha de su publicación, y el uso continuado de TorveTia se considerará como aceptación de los términos modificados.
            <br />

            <span class=""t2"">
                Responsabilidad del usuario
            </span> <br />
            &nbsp;&nbsp");
            WriteLiteral(@";&nbsp;&nbsp;  &nbsp;&nbsp;&nbsp;&nbsp;El usuario debe revisar periódicamente la última versión de esta declaración y los términos relacionados (dirección de la última versión: <a href=""https://www.codegen-tool.example/Agreement"" title=""TorveTia"" target=""_blank"">https://www.codegen-tool.example/Agreement</a>) para asegurarse de estar informado sobre la versión más reciente. Si continúa utilizando TorveTia después de la actualización de esta declaración, se considerará que ha leído y aceptado los nuevos términos de la declaración.
            <br />
            <span class=""t1"">
                8. Ley aplicable y resolución de disputas
            </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;Esta declaración se rige por las leyes de la República Popular China, y cualquier disputa que surja del uso de TorveTia será sometida a la jurisdicción de los tribunales en la ubicación del equipo. Si alguna parte de esta declaración se considera inválida o inaplicable, esa parte será modificada de acuerdo con las leyes aplicables, mientras que las demás parte");
            WriteLiteral(@"s seguirán siendo válidas.
            <br />
            &nbsp;&nbsp;&nbsp;&nbsp;  &nbsp;&nbsp;&nbsp;&nbsp;Fecha：2024-11-13<br />
        </div>
    </div>
");
#nullable restore
#line 262 "D:\WebsAi\TorveTia\TorveTia\Pages\Agreement.cshtml"
}

#line default
#line hidden
#nullable disable
            WriteLiteral("\r\n");
#nullable restore
#line 263 "D:\WebsAi\TorveTia\TorveTia\Pages\Agreement.cshtml"
 if(Model.LanguageKey.ToLower()=="de"){

#line default
#line hidden
#nullable disable
            WriteLiteral(@"    <div class=""countent"">
        <div class=""title"">TorveTia Haftungsausschluss</div>
        <div class=""desn"">

            <span class=""t1"">Wichtiger Hinweis：</span>  <br />
            &nbsp;&nbsp;&nbsp;&nbsp;Bevor Sie die von Belrivio-Technikteam und seinen Mitwirkenden (im Folgenden „das Team“) entwickelten Codegenerierungswerkzeuge der Belrivio-Serie (im Folgenden „TorveTia“) verwenden, lesen und verstehen Sie bitte diesen Haftungsausschluss sorgfältig. Wenn Sie TorveTia nutzen, gilt dies als Bestätigung, dass Sie diesen Haftungsausschluss vollständig gelesen, verstanden und akzeptiert haben. Wenn Sie mit irgendeinem Teil dieses Haftungsausschlusses nicht einverstanden sind, sollten Sie TorveTia sofort nicht mehr verwenden.
            <br />
            <span class=""t1"">
                1. Produktbeschreibung
            </span>  <br />
            &nbsp;&nbsp;&nbsp;&nbsp;  &nbsp;&nbsp;&nbsp;&nbsp;TorveTia ist ein kostenloses Codegenerierungstool, das Benutzern hilft, Datenbanken effizient z");
            WriteLiteral(@"u entwerfen und automatisch entsprechende gespeicherte Prozeduren, Modelle (Model) und Datenzugriffsschichten (DAL) zu generieren. TorveTia bietet einen bequemen Prozess für Datenbankdesign und -entwicklung, wodurch die Entwicklungseffizienz erheblich gesteigert wird.
            <br />
            <span class=""t1"">
                2. Nutzungsverpflichtungen und Verantwortung
            </span> <br />
            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp;1.Verpflichtung zur legalen Nutzung
            </span><br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;Sie verpflichten sich, TorveTia auf legale und angemessene Weise zu nutzen und dieses Tool nicht für illegale oder rechtsverletzende Handlungen zu verwenden. Sie dürfen TorveTia nicht für Web-Plattformen oder Projekte verwenden, die gegen geltende Gesetze und Vorschriften verstoßen.
            <br />
            <span class=""t2"">
                2.Nutzungsrisiken
            </span><br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;Bei der Nutzung von TorveTia tragen Sie alle Risiken, die durch die Verwendung dieses Tools entstehen k");
            WriteLiteral(@"önnen, einschließlich, aber nicht beschränkt auf die Ungeeignetheit des generierten Codes für spezifische Geschäftsanforderungen, Datenverluste oder Systemfehler. Das Team übernimmt keine Verantwortung für direkte, indirekte, zufällige oder Folgeschäden, die daraus entstehen.
            <br />

            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp;Folgen von Missbrauch
            </span><br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;Sie dürfen TorveTia nicht für folgende Aktivitäten nutzen：<br />

            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;Verbreitung von Schadsoftware oder Viren；<br />
            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;Durchführung nicht autorisierter Datenextraktion oder -manipulation；<br />
            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;Nutzung des Tools, um die Rechte Dritter zu verletzen；<br />
            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;Andere Handlungen, die gegen geltendes Recht verstoßen。<br ");
            WriteLiteral(@"/>
            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;Im Falle eines Verstoßes tragen Sie die gesamte rechtliche Verantwortung, einschließlich zivilrechtlicher Entschädigungen und strafrechtlicher Konsequenzen<br />

            <span class=""t1"">
                3. Datenschutz
            </span> <br />

            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp; Schutz der Benutzerdaten
            </span><br />
            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;Unser Team verpflichtet sich, die Privatsphäre der Benutzer zu respektieren und zu schützen. Wir werden Ihre persönlichen Daten nicht stehlen oder unrechtmäßig verwenden.<br />
            <span class=""t1"">
                4. Erklärung zum geistigen Eigentum
            </span> <br />

            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp;Eigentum am geistigen Eigentum
            </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; Unser Team besitzt alle Rechte an TorveTia sowie an allen zugehörigen Technologien, Codes, Kennzeichnungen, Benutzeroberflächendesigns und anderen Inhalten (einschließlich, ab");
            WriteLiteral(@"er nicht beschränkt auf Markenrechte, Patente und Urheberrechte). Ohne schriftliche Genehmigung unseres Teams dürfen Organisationen oder Einzelpersonen geistiges Eigentum in Zusammenhang mit TorveTia nicht verwenden, kopieren, ändern, verbreiten, verkaufen oder registrieren.

            <br />

            <span class=""t2""> &nbsp;&nbsp;&nbsp;&nbsp;Marken- und Patentschutz</span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; Belrivio und sein Logo sind in den entsprechenden Ländern und Regionen als Marken registriert. Eine nicht autorisierte Verwendung stellt eine Verletzung dar. Unser Team behält sich das Recht vor, rechtliche Schritte gegen solche Verstöße einzuleiten.
            <br />
            <span class=""t1"">
                5. Erklärung zur Nutzung von Open-Source-Komponenten
            </span> <br />

            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp;Layui und andere Open-Source-Codes
            </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp;  &nbsp;&nbsp;&nbsp;&nbsp;TorveTia verwendet Open-Source-Komponenten wie Layui für die Frontend-Entwicklung,");
            WriteLiteral(@" die ihren jeweiligen Open-Source-Lizenzen (wie MIT-Lizenz, GPL usw.) unterliegen. Bei der Nutzung dieser Open-Source-Komponenten müssen Sie die entsprechenden Lizenzbedingungen einhalten.
            <br />&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;Dieses Tool hat keine Änderungen an den Open-Source-Komponenten vorgenommen. Alle Urheberrechte an den Open-Source-Komponenten gehören den ursprünglichen Autoren, und die Nutzung muss gemäß der ursprünglichen Lizenz erfolgen.
            <br />
            <span class=""t2"">  &nbsp;&nbsp;&nbsp;&nbsp;Verantwortung für Open-Source-Code  </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;Unser Team übernimmt keine Verantwortung für Drittanbieter-Open-Source-Code. Wenn Sie bei der Nutzung dieser Open-Source-Komponenten auf Probleme stoßen, sollten Sie sich an die entsprechende Open-Source-Community oder die Entwickler wenden.

            <br />
            <span class=""t1"">
                6. Haftungsausschluss
            </span> <br />

            <span class=""t2"">
     ");
            WriteLiteral(@"           &nbsp;&nbsp;&nbsp;&nbsp;Risiken der Produktfunktionen
            </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;Unser Team bemüht sich, die Funktionalität von TorveTia so vollständig wie möglich zu gestalten, garantiert jedoch nicht, dass es für alle Entwicklungsszenarien geeignet ist. Aufgrund unsachgemäßer Nutzung des Tools oder spezifischer Umweltfaktoren können Fehler auftreten oder bestimmte Anforderungen möglicherweise nicht erfüllt werden. Unser Team übernimmt keine Haftung für daraus resultierende Verluste.

            <br />
            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp;Haftungsausschluss für rechtliche Verantwortung
            </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;Unser Team haftet nicht für Schäden, die durch die Nutzung von TorveTia entstehen, einschließlich, aber nicht beschränkt auf Softwarefehler, Bedienfehler, Datenverlust oder rechtliche Streitigkeiten. Der Benutzer trägt alle Folgen, die sich aus der Nutzung dieses Tools ergeben.
            <br />

            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp;Haftungsausschluss f");
            WriteLiteral(@"ür Open-Source-Komponenten
            </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;Für die in TorveTia verwendeten Open-Source-Komponenten gibt unser Team keine Garantien hinsichtlich ihrer Funktionalität, Kompatibilität oder Leistung und übernimmt keine Haftung für Verluste, die durch deren Nutzung entstehen.
            <br />
            <span class=""t1"">
                7. Aktualisierung des Haftungsausschlusses
            </span> <br />

            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp; Änderungen der Bedingungen
            </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;Unser Team behält sich das Recht vor, die Bestimmungen dieser Erklärung und ihre Anhänge jederzeit zu ändern und die Benutzer durch eine Ankündigung auf der offiziellen Website zu informieren. Die geänderte Erklärung tritt mit ihrer Veröffentlichung in Kraft, und die weitere Nutzung von TorveTia gilt als Akzeptanz der geänderten Erklärung.
            <br />

            <span class=""t2"">
                Verantwortung der Benutzer
            </span> <br />
            &nbsp;&nb");
            WriteLiteral(@"sp;&nbsp;&nbsp;&nbsp;  &nbsp;&nbsp;&nbsp;&nbsp;Benutzer sollten regelmäßig die neueste Version dieser Erklärung und der zugehörigen Bestimmungen überprüfen (Adresse der neuesten Version: <a href=""https://www.codegen-tool.example/Agreement"" title=""TorveTia"" target=""_blank"">https://www.codegen-tool.example/Agreement</a>), um sicherzustellen, dass sie über die aktuellste Version informiert sind. Wenn Sie TorveTia nach der Aktualisierung dieser Erklärung weiterhin nutzen, wird dies als Zustimmung zu den neuen Bestimmungen gewertet.
            <br />
            <span class=""t1"">
                8. Anwendbares Recht und Streitbeilegung
            </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;Diese Erklärung unterliegt den Gesetzen der Volksrepublik China, und alle Streitigkeiten, die sich aus der Nutzung von TorveTia ergeben, unterliegen der Zuständigkeit des Gerichts am Standort unseres Teams. Sollte ein Teil dieser Erklärung als ungültig oder nicht durchsetzbar angesehen werden, wird dieser Teil gemäß den gesetzlic");
            WriteLiteral(@"hen Bestimmungen angepasst, während die übrigen Teile weiterhin gültig bleiben.
            <br />
            &nbsp;&nbsp;&nbsp;&nbsp;  &nbsp;&nbsp;&nbsp;&nbsp;Datum：2024-11-13<br />
        </div>
    </div>
");
#nullable restore
#line 328 "D:\WebsAi\TorveTia\TorveTia\Pages\Agreement.cshtml"
}

#line default
#line hidden
#nullable disable
            WriteLiteral("\r\n");
#nullable restore
#line 329 "D:\WebsAi\TorveTia\TorveTia\Pages\Agreement.cshtml"
 if(Model.LanguageKey.ToLower()=="fr"){

#line default
#line hidden
#nullable disable
            WriteLiteral(@"    <div class=""countent"">
        <div class=""title"">Avertissement de TorveTia</div>
        <div class=""desn"">

            <span class=""t1"">Avis important：</span>  <br />
            &nbsp;&nbsp;&nbsp;&nbsp;Avant d’utiliser les outils de génération de code de la série Belrivio développés par l’équipe technique de Belrivio et ses contributeurs (ci-après « l’Équipe »), veuillez lire attentivement et comprendre pleinement cet avertissement. En choisissant d’utiliser TorveTia, vous êtes réputé avoir lu, compris et accepté l’intégralité de cet avertissement. Si vous n’êtes pas d’accord avec une partie de cet avertissement, vous devez immédiatement cesser d’utiliser TorveTia.
            <br />
            <span class=""t1"">
                1. Description du produit
            </span>  <br />
            &nbsp;&nbsp;&nbsp;&nbsp;  &nbsp;&nbsp;&nbsp;&nbsp;TorveTia est un outil gratuit de génération de code conçu pour aider les utilisateurs à concevoir d");
            WriteLiteral(@"es bases de données de manière efficace et à générer automatiquement des procédures stockées, des modèles (Model) et des couches d’accès aux données (DAL). TorveTia propose un processus pratique de conception et de développement de bases de données, améliorant considérablement l’efficacité du développement.
            <br />
            <span class=""t1"">
                2. Engagements et responsabilités d'utilisation
            </span> <br />
            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp;1.Engagement à une utilisation légale
            </span><br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;Vous vous engagez à utiliser TorveTia de manière légale et raisonnable, et à ne pas utiliser cet outil pour des activités illégales ou portant atteinte aux droits légitimes d’autrui. Vous ne devez pas utiliser TorveTia sur des plateformes web ou projets qui violent les lois et réglementations en vigueur.
            <br />
            <span class=""t2"">
                2.Risques d'utilisation
            </span><br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;En utilisant TorveTia, vous assumez tous les risques pouvant découler de l’utilisation de ce");
            WriteLiteral(@"t outil, y compris, sans s’y limiter, l’inadéquation du code généré aux besoins spécifiques, les fuites de données ou les pannes du système. L’équipe décline toute responsabilité pour toute perte directe, indirecte, accessoire ou dérivée en résultant.
            <br />

            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp;Conséquences d'une mauvaise utilisation
            </span><br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;Vous ne devez pas utiliser TorveTia pour les activités suivantes ：<br />

            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;Diffusion de logiciels malveillants ou de virus；<br />
            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;Réalisation d’extraction ou de modification de données non autorisées ；<br />
            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;Utilisation de cet outil pour porter atteinte aux droits légitimes d’autrui；<br />
            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;Toute autre activité violant les lois et réglementations.<br />
   ");
            WriteLiteral(@"         &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;En cas de violation de ces dispositions, vous assumerez l’entière responsabilité juridique, y compris les compensations civiles et les responsabilités pénales.<br />

            <span class=""t1"">
                3. Protection de la vie privée
            </span> <br />

            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp; Protection des données des utilisateurs
            </span><br />
            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;Notre équipe s'engage à respecter et à protéger la vie privée des utilisateurs. Nous ne collecterons ni n'utiliserons vos informations personnelles sans votre consentement.<br />
            <span class=""t1"">
                4. Déclaration de propriété intellectuelle
            </span> <br />

            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp;Propriété intellectuelle
            </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; Notre équipe détient tous les droits de propriété intellectuelle liés à TorveTia, y compris, mais sans s'y limiter, les technolo");
            WriteLiteral(@"gies, codes, identifiants, conceptions d'interface, etc. (y compris les droits de marque, brevets, droits d'auteur, etc.). Sans l'autorisation écrite de notre équipe, aucune organisation ou individu ne peut utiliser, copier, modifier, distribuer, vendre ou enregistrer des droits de propriété intellectuelle liés à TorveTia.

            <br />

            <span class=""t2""> &nbsp;&nbsp;&nbsp;&nbsp;Protection des marques et brevets</span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; Belrivio et son logo sont enregistrés en tant que marques dans les pays et régions concernés. Toute utilisation non autorisée constituera une violation. Notre équipe se réserve le droit de poursuivre en justice tout acte de contrefaçon.
            <br />
            <span class=""t1"">
                5. Déclaration d’utilisation des composants open source
            </span> <br />

            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp;Layui et autres codes open source
            </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp;  &nbsp;&nbsp;&nbsp;&nbsp;TorveTia utilise des compos");
            WriteLiteral(@"ants open source comme Layui dans le développement frontend, qui sont régis par leurs licences open source respectives (comme la licence MIT, GPL, etc.). Lorsque vous utilisez ces composants open source, vous devez respecter les licences associées.
            <br />&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;Cet outil n’a apporté aucune modification aux composants open source. Tous les droits d’auteur des composants open source appartiennent à leurs auteurs originaux, et vous devez respecter les licences originales lors de leur utilisation.
            <br />
            <span class=""t2"">  &nbsp;&nbsp;&nbsp;&nbsp;Responsabilité des codes open source  </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;Notre équipe n’assume aucune responsabilité pour les codes open source tiers. Si vous rencontrez des problèmes lors de l’utilisation de ces composants open source, vous devez demander de l’aide à la communauté open source ou aux développeurs correspondants.

            <br />
            <span class=""t1"">
                6. Avertissement
            </span>");
            WriteLiteral(@" <br />

            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp;Risques liés aux fonctionnalités du produit
            </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;Notre équipe s’efforce de garantir que les fonctionnalités de TorveTia soient complètes, mais ne garantit pas qu’il convienne à tous les scénarios de développement. Une mauvaise utilisation de l’outil ou des facteurs environnementaux spécifiques peuvent entraîner des erreurs ou l’incapacité à répondre à certaines exigences, et notre équipe décline toute responsabilité pour les pertes en résultant.

            <br />
            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp;Exonération de responsabilité légale
            </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;Notre équipe n’assume aucune responsabilité pour les dommages causés par l’utilisation de TorveTia, y compris, mais sans s’y limiter, les défauts du logiciel, les erreurs d’utilisation, les pertes de données ou les litiges juridiques. L’utilisateur assume toutes les conséquences découlant de l’utilisation de cet outil.
     ");
            WriteLiteral(@"       <br />

            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp;Exonération de responsabilité pour les composants open source
            </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;Concernant les composants open source utilisés dans TorveTia, notre équipe ne garantit pas leur fonctionnalité, compatibilité ou performance et décline toute responsabilité pour les pertes résultant de leur utilisation.
            <br />
            <span class=""t1"">
                7. Mise à jour de la déclaration de non-responsabilité
            </span> <br />

            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp; Modifications des termes
            </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;Notre équipe se réserve le droit de modifier à tout moment les termes de cette déclaration et ses annexes, et de notifier les utilisateurs via une annonce sur le site officiel. La déclaration modifiée prendra effet à partir de la date de publication, et l’utilisation continue de TorveTia sera considérée comme une acceptation des termes modifiés.
            <br />

            <span class=""t2"">
   ");
            WriteLiteral(@"             Responsabilité de l’utilisateur
            </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp;  &nbsp;&nbsp;&nbsp;&nbsp;Les utilisateurs doivent consulter régulièrement la dernière version de cette déclaration et des termes associés (adresse de la dernière version : <a href=""https://www.codegen-tool.example/Agreement"" title=""TorveTia"" target=""_blank"">https://www.codegen-tool.example/Agreement</a>) afin de s’assurer qu’ils sont informés de la version la plus récente. Si vous continuez à utiliser TorveTia après la mise à jour de cette déclaration, cela sera considéré comme une acceptation des nouveaux termes.
            <br />
            <span class=""t1"">
                8. Droit applicable et résolution des litiges
            </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;Cette déclaration est régie par les lois de la République populaire de Chine, et tout litige découlant de l’utilisation de TorveTia sera soumis à la juridiction des tribunaux situés au siège de notre équipe. Si une partie de cette déclaration est jugée invalide ou inapplicable, cette partie sera modifiée conformément aux lois applicables, tandis que les autres parties resteront valides.
            <br />
            &nbsp;&nbsp;&nbsp;&nbsp;  &nbsp;&nbsp;&nbsp;&nbsp;Date：2024-11-13<br />
        </div>
    </div>
");
#nullable restore
#line 394 "D:\WebsAi\TorveTia\TorveTia\Pages\Agreement.cshtml"
}

#line default
#line hidden
#nullable disable
            WriteLiteral("\r\n");
#nullable restore
#line 395 "D:\WebsAi\TorveTia\TorveTia\Pages\Agreement.cshtml"
 if(Model.LanguageKey.ToLower()=="ru"){

#line default
#line hidden
#nullable disable
            WriteLiteral(@"     <div class=""countent"">
        <div class=""title"">Отказ от ответственности TorveTia</div>
        <div class=""desn"">

            <span class=""t1"">Важное замечание：</span>  <br />
            &nbsp;&nbsp;&nbsp;&nbsp;Перед использованием инструментов генерации кода серии Belrivio (далее — «TorveTia»), разработанных технической командой Belrivio и её участниками (далее — «Команда»), внимательно прочитайте и полностью поймите данный отказ от ответственности. Выбор использования TorveTia означает, что вы полностью прочитали, поняли и приняли данный отказ от ответственности. Если вы не согласны с какой-либо частью, немедленно прекратите использование TorveTia.
            <br />
            <span class=""t1"">
                1. Описание продукта
            </span>  <br />
            &nbsp;&nbsp;&nbsp;&nbsp;  &nbsp;&nbsp;&nbsp;&nbsp;TorveTia — это бесплатный инструмент генерации кода, разработанный для эффективного проектирования баз данных и автоматического создания соответствующих хранимых процедур");
            WriteLiteral(@", моделей (Model) и уровней доступа к данным (DAL). TorveTia предоставляет удобный процесс проектирования и разработки баз данных, значительно повышая эффективность разработки.
            <br />
            <span class=""t1"">
                2. Обязательства и ответственность при использовании
            </span> <br />
            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp;1.Обязательство на законное использование
            </span><br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;Вы обязуетесь использовать TorveTia законным и разумным образом, не используя этот инструмент для любых незаконных действий или действий, нарушающих законные права других лиц. Вы не должны использовать TorveTia на платформах или проектах, которые нарушают законы и нормативные акты.
            <br />
            <span class=""t2"">
                2.Риски использования
            </span><br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;Используя TorveTia, вы несете все риски, связанные с использованием этого инструмента, включая, помимо прочего, несоответствие сгенерированного кода конкретным бизнес-требованиям, утечку данных или сбой системы. Команда не несет ответственности за любые прямые, косвенные, случайные или производные убытки, возникшие в результат");
            WriteLiteral(@"е этого.
            <br />

            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp;Последствия ненадлежащего использования
            </span><br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;Вы не должны использовать TorveTia для следующих действий：<br />

            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;Распространение вредоносного ПО или вирусов;<br />
            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;Выполнение несанкционированной обработки или извлечения данных;<br />
            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;Использование инструмента для нанесения ущерба законным правам других лиц;<br />
            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;Любые другие действия, нарушающие законы и нормативные акты.<br />
            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;В случае нарушения этих полож");
            WriteLiteral(@"ений вы несете полную юридическую ответственность, включая гражданские и уголовные санкции.<br />

            <span class=""t1"">
                3. Защита конфиденциальности
            </span> <br />

            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp; Защита данных пользователей
            </span><br />
            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;Наша команда обязуется уважать и защищать личную конфиденциальность пользователей. Мы не будем собирать или использовать вашу личную информацию без вашего согласия.<br />
            <span class=""t1"">
                4. Заявление о правах интеллектуальной собственности
            </span> <br />

            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp;Принадлежность интеллектуальной собственности
            </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; Наша команда обладает всеми правами на интеллектуальную собственность, связанную с TorveTia, включая, но не ограничиваясь, технологии, коды, логотипы, дизайн интерфейса и т.д. (включая товарные знаки, патенты и авторские права). Без письменно");
            WriteLiteral(@"го разрешения нашей команды никакие организации или лица не имеют права использовать, копировать, изменять, распространять, продавать или регистрировать интеллектуальную собственность, связанную с TorveTia.

            <br />

            <span class=""t2""> &nbsp;&nbsp;&nbsp;&nbsp;Защита товарных знаков и патентов</span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; Belrivio и его логотип зарегистрированы как товарные знаки в соответствующих странах и регионах. Несанкционированное использование будет считаться нарушением. Наша команда оставляет за собой право предпринимать юридические действия против таких нарушений.
            <br />
            <span class=""t1"">
                5. Заявление об использовании компонентов с открытым исходным кодом
            </span> <br />

            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp;Layui и другой открытый код
            </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp;  &nbsp;&nbsp;&nbsp;&nbsp;TorveTia использует компоненты с открытым исходным кодом, такие как Layui, в разработке интерфейсов. Эти компоненты регулируются соответствующ");
            WriteLiteral(@"ими лицензиями на открытый исходный код (например, MIT, GPL и т. д.). При использовании этих компонентов вы должны соблюдать условия соответствующих лицензий.

            <br />&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;Данное программное обеспечение не вносило изменений в компоненты с открытым исходным кодом. Все права на открытый код принадлежат его первоначальным авторам, и использование должно соответствовать оригинальным лицензиям.
            <br />
            <span class=""t2"">  &nbsp;&nbsp;&nbsp;&nbsp;Ответственность за открытый код  </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;Наша команда не несет ответственности за открытый код третьих сторон. Если вы столкнулись с проблемами при использовании этих компонентов, обратитесь за помощью в соответствующее сообщество или к разработчикам.

            <br />
            <span class=""t1"">
                6. Отказ от ответственности
            </span> <br />

            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp;Риски функционала продукта
 ");
            WriteLiteral(@"           </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;Наша команда прилагает усилия для обеспечения полной функциональности TorveTia, однако не гарантирует его пригодность для всех сценариев разработки. Неправильное использование инструмента или специфические факторы среды могут привести к ошибкам или невозможности удовлетворить определенные требования, и наша команда не несет ответственности за любые возникшие в результате этого убытки.

            <br />
            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp;Освобождение от юридической ответственности
            </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;Наша команда не несет ответственности за любые повреждения, вызванные использованием TorveTia, включая, но не ограничиваясь, дефекты программного обеспечения, ошибки эксплуатации, утрату данных или юридические споры. Пользователь несет полную ответственность за все последствия использования этого инструмента.
            <br />

            <span class=""t2"">
           ");
            WriteLiteral(@"     &nbsp;&nbsp;&nbsp;&nbsp;Освобождение от ответственности за компоненты с открытым исходным кодом
            </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;Что касается компонентов с открытым исходным кодом, используемых в TorveTia, наша команда не дает никаких гарантий относительно их функциональности, совместимости или производительности и не несет ответственности за любые убытки, связанные с их использованием.
            <br />
            <span class=""t1"">
                7. Обновление отказа от ответственности
            </span> <br />

            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp; Изменение условий
            </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;Наша команда оставляет за собой право в любое время вносить изменения в положения этой декларации и её приложения, уведомляя пользователей через официальное объявление на веб-сайте. Изменённая декларация вступает в силу с момента её публикации, и дальнейшее использование TorveTia считается согласием с изменёнными положениями.
        ");
            WriteLiteral(@"    <br />

            <span class=""t2"">
                Обязанности пользователя
            </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp;  &nbsp;&nbsp;&nbsp;&nbsp;Пользователь должен регулярно проверять последнюю версию данной декларации и связанных условий (адрес последней версии: <a href=""https://www.codegen-tool.example/Agreement"" title=""TorveTia"" target=""_blank"">https://www.codegen-tool.example/Agreement</a>), чтобы быть в курсе актуальных изменений. Если вы продолжаете использовать TorveTia после обновления этой декларации, это считается согласием с новыми условиями.
            <br />
            <span class=""t1"">
                8. Применимое право и разрешение споров
            </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;Эта декларация регулируется законами Китайской Народной Республики, и все споры, возникающие в результате использования TorveTia, подпадают под юрисдикцию суда по месту нахождения нашей команды. Если какая-либо часть этой декларации будет признана недействительной или неисполнимой, она будет изменена в соответствии с законодательством, а остальные части останутся в силе.
            <br />
            &nbsp;&nbsp;&nbsp;&nbsp;  &nbsp;&nbsp;&nbsp;&nbsp;Дата：2024-11-13<br />
        </div>
    </div>
");
#nullable restore
#line 460 "D:\WebsAi\TorveTia\TorveTia\Pages\Agreement.cshtml"
}

#line default
#line hidden
#nullable disable
            WriteLiteral("\r\n");
#nullable restore
#line 461 "D:\WebsAi\TorveTia\TorveTia\Pages\Agreement.cshtml"
 if(Model.LanguageKey.ToLower()=="ja"){

#line default
#line hidden
#nullable disable
            WriteLiteral(@"    <div class=""countent"">
     <div class=""title"">TorveTia 免責事項</div>
     <div class=""desn"">

         <span class=""t1"">重要なお知らせ：</span>  <br />
         &nbsp;&nbsp;&nbsp;&nbsp;Belrivio 技術チームおよびその貢献者（以下「チーム」と総称）によって開発された Belrivio シリーズコード生成ツール（以下「TorveTia」）を使用する前に、本免責事項を注意深く読み、完全に理解してください。TorveTia を使用することを選択した場合、本免責事項の全内容を十分に読み、理解し、同意したものと見なされます。本免責事項のいずれかに同意できない場合は、直ちに TorveTia の使用を中止してください。
         <br />
         <span class=""t1"">
             1. 製品説明
         </span>  <br />
         &nbsp;&nbsp;&nbsp;&nbsp;  &nbsp;&nbsp;&nbsp;&nbsp;TorveTia は無料のコード生成ツールであり、ユーザーが効率的にデータベースを設計し、対応するストアドプロシージャ、モデル（Model）、データアクセス層（DAL）などを自動生成できるように設計されています。TorveTia は便利なデータベース設計および開発プロセスを提供し、開発効率を大幅に向上させます。
         <br />
         <span class=""t1"">
             2. 利用規約と責任
         </span> <br />
         <span class=""t2"">
             &nbsp;&nbsp;&nbsp;&nbsp;1.合法的な利用の誓約
         </span><br />
         &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;TorveTia を合法的かつ合理的な方法で使用し、このツールを違法行為や他者の権利を侵害する行為に使用しないことを誓約します。また、法律や規制に違反する Web プラットフォームやプロジェクトで TorveTia を使用してはなりません。
         <br />
         <span class=""t2"">
             2.利用リスク
         </span><br />
         &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;TorveTia を使用する際、このツールの使用に起因するすべてのリスク（特定の業務要件に適合しないコード生成、データ漏洩、システム障害など）を自己責任で負うものとします。本チームは、これにより発生するいかなる直接的、間接的、付随的または派生的な損失についても責任を負いません。
         <br />

         <span class=""t2"">
             &nbsp;&nbsp;&nbsp;&nbsp;不正使用の結果
         </span><br />
         &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;TorveTia を以下の行為に利用してはなりません：<br />

         &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;悪意のあるソフトウェアやウイルスの配布；<br />
         &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;無許可のデータ収集やデータ改ざん；<br />
         &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;他者の権利を侵害する行為；<br />
         &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;その他、法律や規制に違反する行為。<br />
   ");
            WriteLiteral(@"      &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;これらの条項に違反した場合、すべての法的責任（民事賠償、刑事責任を含む）を自己負担するものとします。<br />

         <span class=""t1"">
            3. プライバシー保護
         </span> <br />

         <span class=""t2"">
             &nbsp;&nbsp;&nbsp;&nbsp; ユーザーデータ保護
         </span><br />
         &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;当チームは、ユーザーの個人情報を尊重し、保護することを約束します。個人情報を盗み取ることはありません。<br />
         <span class=""t1"">
             4. 知的財産権の声明
         </span> <br />

         <span class=""t2"">
             &nbsp;&nbsp;&nbsp;&nbsp;知的財産権の帰属
         </span> <br />
         &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; 当チームは、Belrivio Easyおよび関連するすべての技術、コード、ロゴ、インターフェースデザインなどの内容に対する完全な知的財産権（商標権、特許権、著作権などを含む）を所有しています。当チームの書面による許可なしに、いかなる組織や個人もSunuer Easyに関連する知的財産を使用、複製、改変、配布、販売、または登録することはできません。

         <br />

         <span class=""t2""> &nbsp;&nbsp;&nbsp;&nbsp;商標および特許の保護</span> <br />
         &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; Sunuerおよびそのロゴは、関連す");
            WriteLiteral(@"る国や地域で商標として登録されています。許可のない使用は侵害に該当します。当チームは、そのような侵害行為に対して法的責任を追及する権利を有します。
         <br />
         <span class=""t1"">
             5. オープンソースコンポーネント使用声明
         </span> <br />

         <span class=""t2"">
             &nbsp;&nbsp;&nbsp;&nbsp;Layui およびその他のオープンソースコード
         </span> <br />
         &nbsp;&nbsp;&nbsp;&nbsp;  &nbsp;&nbsp;&nbsp;&nbsp;TorveTia は、フロントエンド開発で Layui などのオープンソースコンポーネントを使用しています。これらのコンポーネントは、それぞれのオープンソースライセンス（MIT ライセンス、GPL など）に従っています。これらのオープンソースコンポーネントを使用する場合、関連するライセンスに従う必要があります。
         <br />&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;本ツールは、オープンソースコンポーネントに対していかなる改変も行っていません。オープンソースコンポーネントの著作権はすべて元の著作者に帰属し、使用時には元のライセンスに従う必要があります。
         <br />
         <span class=""t2"">  &nbsp;&nbsp;&nbsp;&nbsp;オープンソースコードの責任  </span> <br />
         &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;当チームは、サードパーティのオープンソースコードに対して一切の責任を負いません。これらのオープンソースコンポーネントの使用中に問題が発生した場合は、該当するオープンソースコミュニティまたは開発者にお問い合わせください。

         <br />
         <span class=""t1"">
             6. 免責事項
         </span> <br />

         <span class=""t2"">
             &nbsp;&nbsp;&nbsp;&nbsp;製品機能のリスク
         </span> <br />
         &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;当チームは TorveTia の機能を充実させるよう努めていますが、すべての開発シナリオに適用できることを保証するものではありません。ツールの誤使用や特定の環境要因によりエラーが発生したり、特定のニーズを満たせない場合がありますが、それによる損失について当チームは一切の責任を負いません。

         <br />
         <span class=""t2"">
             &nbsp;&nbsp;&nbsp;&nbsp;法的責任の免責
         </span> <br />
         &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;当チームは、TorveTia の使用によって生じた損害に対して責任を負いません。これには、ソフトウェアの欠陥、操作ミス、データ損失、法的紛争による損失などが含まれますが、これらに限定されません。ユーザーは、このツールを使用することによるすべての結果を自己責任で負うものとします。
         <br />

         <span class=""t2"">
             &nbsp;&nbsp;&nbsp;&nbsp;オープンソースコンポーネントの責任免除
         </span> <br />
         &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;TorveTia に使用されているオープンソースコンポーネントについて、当チームはその機能性、互換性、性能などに関するいかなる保証も行いません。また、それらの使用による損失についても一切の責任を負いません。
         <br />
         <span class=""t1"">
             7. 免責事項の更新
         </span> <br />

         <span class=""t2"">
             &nbsp;&nbsp;&nbsp;&nbsp; 条項の変更
         </span> <br />
         &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;当チームは、この声明および付随内容をいつでも変更する権利を有し、公式ウェブサイトの通知を通じてユーザーにお知らせします。変更後の声明は公開日から有効となり、TorveTia を引き続き使用する場合、変更後の声明内容に同意したものとみなされます。
         <br />

         <span class=""t2"">
             ユーザーの責任
         </span> <br />
         &nbsp;&nbsp;&nbsp;&nbsp;  &nbsp;&nbsp;&nbsp;&nbsp;ユーザーは、本声明および関連条項の最新バージョン（最新バージョンのアドレス：<a href=""https://www.codegen-tool.example/Agreement"" title=""TorveTia"" target=""_blank"">https://www.codegen-tool.example/Agreement</a>）を定期的に確認し、最新バージョンを把握する必要があります。本声明が更新された後に TorveTia を引き続き使用する場合、新しい声明条項を読んで同意したものとみなされます。
         <br />
         <span class=""t1"">
             8. 法適用および紛争解決
         </span> <br />
         &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;本声明は中華人民共和国の法律に準拠し、TorveTia の使用に起因するすべての紛争は、当チーム所在地の裁判所が管轄します。本声明の一部が無効または執行不可能とみなされた場合、その部分は法律に従って修正され、その他の部分は引き続き有効です。
         <br />
         ");
            WriteLiteral(@"&nbsp;&nbsp;&nbsp;&nbsp;  &nbsp;&nbsp;&nbsp;&nbsp;日付：2024-11-13<br />
     </div>
 </div>
");
#nullable restore
#line 529 "D:\WebsAi\TorveTia\TorveTia\Pages\Agreement.cshtml"
}

#line default
#line hidden
#nullable disable
            WriteLiteral("\r\n");
#nullable restore
#line 530 "D:\WebsAi\TorveTia\TorveTia\Pages\Agreement.cshtml"
 if(Model.LanguageKey.ToLower()=="ko"){

#line default
#line hidden
#nullable disable
            WriteLiteral(@"    <div class=""countent"">
        <div class=""title"">TorveTia 면책 조항</div>
        <div class=""desn"">

            <span class=""t1"">중요 안내：</span>  <br />
            &nbsp;&nbsp;&nbsp;&nbsp;Belrivio 기술 팀 및 기여자(이하 ""팀"")가 개발한 Belrivio 시리즈 코드 생성 도구(이하 ""TorveTia"")를 사용하기 전에 이 면책 조항을 주의 깊게 읽고 완전히 이해하시기 바랍니다. Belrivio Easy를 사용하기로 선택하면 본 면책 조항의 모든 내용을 충분히 읽고 이해했으며 동의한 것으로 간주됩니다. 본 면책 조항의 일부라도 동의하지 않으면 즉시 TorveTia 사용을 중단해야 합니다.
            <br />
            <span class=""t1"">
                1. 제품 설명
            </span>  <br />
            &nbsp;&nbsp;&nbsp;&nbsp;  &nbsp;&nbsp;&nbsp;&nbsp;Belrivio Easy는 무료 코드 생성 도구로, 사용자가 데이터베이스를 효율적으로 설계하고 저장 프로시저, 모델(Model), 데이터 액세스 계층(DAL) 등을 자동으로 생성하도록 돕습니다. Belrivio Easy는 편리한 데이터베이스 설계 및 개발 프로세스를 제공하여 개발 효율성을 크게 향상시킵니다.
            <br />
            <span class=""t1"">
                2. 사용 약속과 책임
            </span> <br />
            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp;1.합법적인 사용 약속
            </span><br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;Belrivio Easy를 합법적이고 합리적인 방법으로 사용하며, 이 도구를 불법 행위나 타인의 권리를 침해하는 데 사용하지 않을 것을 약속합니다. 또한, 법률 및 규정을 위반하는 웹 플랫폼이나 프로젝트에 Belrivio Easy를 사용해서는 안 됩니다.
            <br />
            <span class=""t2"">
                2.사용 위험
            </span><br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;Belrivio Easy를 사용하는 동안 이 도구의 사용으로 인해 발생할 수 있는 모든 위험(특정 비즈니스 요구에 적합하지 않은 코드 생성, 데이터 누출, 시스템 오류 등 포함)을 사용자가 스스로 부담해야 합니다. 본 팀은 이에 따른 직간접적, 부수적 또는 파생적 손실에 대해 책임을 지지 않습니다.
            <br />

            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp;부적절한 행동의 결과
            </span><br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;Belrivio Easy를 다음과 같은 활동에 사용해서는 안 됩니다：<br />

            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;악성 소프트웨어나 바이러스 배포;<br />
            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;무단 데이터 수집 또는 데이터 변조 수행;<br />
            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp");
            WriteLiteral(@"; &nbsp;&nbsp;&nbsp;&nbsp;타인의 권리를 침해하는 활동;<br />
            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;기타 법률 및 규정을 위반하는 행위.<br />
            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;이러한 조항을 위반할 경우, 민사 보상 및 형사 책임을 포함한 모든 법적 책임을 스스로 부담해야 합니다.<br />

            <span class=""t1"">
                3. 개인정보 보호
            </span> <br />

            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp; 사용자 데이터 보호
            </span><br />
            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;우리 팀은 사용자의 개인정보를 존중하고 보호할 것을 약속합니다. 귀하의 개인정보를 절대 도용하지 않습니다.<br />
            <span class=""t1"">
                4. 지식 재산권 선언
            </span> <br />

            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp;지식 재산권 소유
            </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; 우리 팀은 TorveTia 및 관련된 모든 기술, 코드");
            WriteLiteral(@", 로고, 인터페이스 디자인 등에 대한 지식 재산권(상표권, 특허권, 저작권 등을 포함)을 보유하고 있습니다. 우리 팀의 서면 허가 없이 어떠한 단체나 개인도 Belrivio Easy와 관련된 지식 재산권을 무단으로 사용, 복제, 수정, 배포, 판매 또는 등록할 수 없습니다.

            <br />

            <span class=""t2""> &nbsp;&nbsp;&nbsp;&nbsp;상표 및 특허 보호</span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; Belrivio 및 그 로고는 관련 국가 및 지역에서 상표로 등록되어 있습니다. 무단 사용은 침해로 간주됩니다. 우리 팀은 그러한 침해 행위에 대해 법적 책임을 추궁할 권리가 있습니다.
            <br />
            <span class=""t1"">
                5. 오픈소스 구성 요소 사용 선언
            </span> <br />

            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp;Layui 및 기타 오픈소스 코드
            </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp;  &nbsp;&nbsp;&nbsp;&nbsp;Belrivio Easy는 프론트엔드 개발에서 Layui와 같은 오픈소스 구성 요소를 사용하며, 이러한 구성 요소는 각자의 오픈소스 라이선스(MIT 라이선스, GPL 등)를 따릅니다. 이러한 오픈소스 구성 요소를 사용할 때 관련 라이선스 규정을 준수해야 합니다.
            <br />&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;이 도구는 오픈소스 구성 요소에 대해 어떠한 수정도 가하지 않았습니다. 모든 오픈소스 구성 요소의 저작권은 해당 원저작자에게 있으며, 사용할 때는 원 라이선스를 따라야 합니다.
            <br />
            <span class=""t2"">  &nbsp;&nbsp;&nbsp;&nbsp;오픈소스 코드 책임  </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;본 팀은 제3자 오픈소스 코드에 대해 어떠한 책임도 지지 않습니다. 이러한 오픈소스 구성 요소 사용 중 문제가 발생하면 관련 오픈소스 커뮤니티 또는 개발자에게 도움을 요청해야 합니다.

            <br />
            <span class=""t1"">
                6. 면책 조항
            </span> <br />

            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp;제품 기능 위험
            </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;우리 팀은 Belrivio Easy의 기능을 최대한 완벽하게 만들기 위해 노력하지만, 모든 개발 시나리오에 적합하다는 것을 보장하지 않습니다. 도구의 잘못된 사용이나 특정 환경 요인으로 인해 오류가 발생하거나 특정 요구를 충족하지 못할 수 있으며, 이에 따른 손실에 대해 우리 팀은 책임지지 않습니다.

            <br />
            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp;법적 책임 면책
            </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;우리 팀은 Belrivio Easy의 사용으로 인해 발생한 손해에 대해 책임지지 않습니다. 여기에는 소프트웨어 결함, 사용자 과실, 데이터 손실 또는 법적 분쟁으로 인한 손실 등이 포함되지만 이에 국한되지 않습니다. 사용자는 이 도구 사용으로 인한 모든 결과에 대한 책임을 스스로 져야 합니다.
            <br />

       ");
            WriteLiteral(@"     <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp;오픈소스 구성 요소의 책임 면제
            </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;Belrivio Easy에 사용된 오픈소스 구성 요소에 대해 우리 팀은 그 기능, 호환성, 성능에 대한 어떠한 보증도 하지 않으며, 이러한 구성 요소 사용으로 인한 손실에 대해서도 책임지지 않습니다.
            <br />
            <span class=""t1"">
                7. 면책 조항 업데이트
            </span> <br />

            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp; 조항 변경
            </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;우리 팀은 본 성명 및 부속 내용을 언제든지 변경할 권리가 있으며, 공식 웹사이트 공지를 통해 사용자에게 알립니다. 변경된 성명은 게시일부터 효력이 발생하며, Belrivio Easy를 계속 사용하는 경우 변경된 성명 내용을 수락한 것으로 간주됩니다.
            <br />

            <span class=""t2"">
                사용자의 책임
            </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp;  &nbsp;&nbsp;&nbsp;&nbsp;사용자는 본 성명 및 관련 조항의 최신 버전(최신 버전 주소: <a href=""https://www.codegen-tool.example/Agreement"" title=""TorveTia"" target=""_blank"">https://www.codegen-tool.example/Agreement</a>)을 정기적으로 확인하여 최신 내용을 숙지해야 합니다. 본 성명 업데이트 후 Belrivio");
            WriteLiteral(@" Easy를 계속 사용하는 경우, 새로운 성명 조항을 읽고 동의한 것으로 간주됩니다.
            <br />
            <span class=""t1"">
                8. 법적 준거 및 분쟁 해결
            </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;본 성명은 중화인민공화국 법률에 따라 적용되며, TorveTia 사용으로 인해 발생하는 모든 분쟁은 우리 팀 소재지의 법원이 관할합니다. 본 성명의 일부가 무효이거나 집행 불가능한 것으로 간주될 경우 해당 부분은 법률에 따라 수정되며, 나머지 부분은 여전히 유효합니다.
            <br />
            &nbsp;&nbsp;&nbsp;&nbsp;  &nbsp;&nbsp;&nbsp;&nbsp;날짜：2024-11-13<br />
        </div>
    </div>
");
#nullable restore
#line 598 "D:\WebsAi\TorveTia\TorveTia\Pages\Agreement.cshtml"
}

#line default
#line hidden
#nullable disable
            WriteLiteral("\r\n");
#nullable restore
#line 599 "D:\WebsAi\TorveTia\TorveTia\Pages\Agreement.cshtml"
 if(Model.LanguageKey.ToLower()=="en"){

#line default
#line hidden
#nullable disable
            WriteLiteral("     <div class=\"countent\">\r\n        <div class=\"title\">TorveTia Disclaimer</div>\r\n        <div class=\"desn\">\r\n\r\n            <span class=\"t1\">Important Notice：</span>  <br />\r\n            &nbsp;&nbsp;&nbsp;&nbsp;Before using the Belrivio series of code generation tools (hereinafter referred to as \"TorveTia\") developed by the Belrivio technical team and its contributors (hereinafter collectively referred to as \"the Team\"), please read and thoroughly understand this disclaimer. By choosing to use TorveTia, you are deemed to have fully read, understood, and accepted the entirety of this disclaimer. If you do not agree with any part of this disclaimer, you should immediately stop using TorveTia.\r\n            <br />\r\n            <span class=\"t1\">\r\n                1. Product Description\r\n            </span>  <br />\r\n            &nbsp;&nbsp;&nbsp;&nbsp;  &nbsp;&nbsp;&nbsp;&nbsp;TorveTia is a free code generation tool designed to help users efficiently design databases and automatically generate corresponding stored procedures, models (Model), and d");
            WriteLiteral(@"ata access layers (DAL). TorveTia provides a convenient database design and development process, significantly enhancing development efficiency.
            <br />
            <span class=""t1"">
                2. Usage Commitments and Responsibilities
            </span> <br />
            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp;1.Commitment to Legal Use
            </span><br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;You commit to using TorveTia in a legal and reasonable manner and not to use this tool for any unlawful activities or actions that infringe upon the legitimate rights of others. You must not use TorveTia for any web platforms or projects that violate laws or regulations.
            <br />
            <span class=""t2"">
                2.Usage Risks
            </span><br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;When using TorveTia, you assume all risks that may arise from the use of this tool, including but not limited to code generation unsuitable for specific business needs, data leaks, or system failures. The Team is not responsible for any direct, indirect, incidental, or derivative losses resulting fr");
            WriteLiteral(@"om such risks.
            <br />

            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp;Consequences of Misconduct
            </span><br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;You must not use TorveTia for the following activities:<br />

            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;Distribution of malicious software or viruses;<br />
            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;Performing unauthorized data scraping or data tampering operations;<br />
            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;Using the tool for activities that infringe on the legitimate rights of others;<br />
            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;Other actions that violate laws or regulations.<br />
            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;If you violate these terms, you will bear all legal liabilities, including but not limited to civil compensation and criminal responsibility.<br />

            <span class=""t1"">
                3. Privacy Protection
            </span");
            WriteLiteral(@"> <br />

            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp; User Data Protection
            </span><br />
            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;Our team is committed to respecting and protecting users' personal privacy. We will not steal or misuse your personal information.<br />
            <span class=""t1"">
                4. Intellectual Property Statement
            </span> <br />

            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp;Ownership of Intellectual Property
            </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; Our team owns the full intellectual property rights to TorveTia and all related technologies, codes, logos, interface designs, and other content (including but not limited to trademark rights, patent rights, and copyrights). Without written authorization from our team, no organization or individual may use, copy, modify, distribute, sell, or register intellectual property related to TorveTia.

            <br />

            <span class=""t2""> &nbsp;&nbsp;&nbsp;&nbsp;Trademark and Patent Protection</span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; Belrivio and its logo are registered ");
            WriteLiteral(@"trademarks in relevant countries and regions. Unauthorized use will constitute infringement. Our team reserves the right to pursue legal action against such infringements.
            <br />
            <span class=""t1"">
                5. Statement on the Use of Open-Source Components
            </span> <br />

            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp;Layui and Other Open-Source Code
            </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp;  &nbsp;&nbsp;&nbsp;&nbsp;TorveTia uses open-source components like Layui in frontend development. These components are governed by their respective open-source licenses (e.g., MIT License, GPL, etc.). When using these open-source components, you must comply with the relevant license agreements.
            <br />&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;This tool has not made any modifications to the open-source components. All copyrights for these components belong to their original authors, and you must follow the original licenses when using them.
            <br />
            <span class=""t2"">  &nbsp;&nbsp;&nbsp;&nbsp;Responsibility for Open-Source Code  </sp");
            WriteLiteral(@"an> <br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;Our team does not assume any responsibility for third-party open-source code. If you encounter any issues while using these open-source components, you should seek assistance from the respective open-source communities or developers.

            <br />
            <span class=""t1"">
                6. Disclaimer
            </span> <br />

            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp;Product Functionality Risks
            </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;Our team strives to ensure the completeness of TorveTia's functionality but does not guarantee its suitability for all development scenarios. Improper use of the tool or specific environmental factors may result in errors or failure to meet certain requirements. Our team assumes no responsibility for any losses caused by such issues.

            <br />
            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp;Exemption from Legal Liability
            </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp;");
            WriteLiteral(@" &nbsp;&nbsp;&nbsp;&nbsp;Our team is not responsible for any damages caused by the use of TorveTia, including but not limited to software defects, operational errors, data loss, or legal disputes. Users are solely responsible for all consequences arising from the use of this tool.
            <br />

            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp;Exemption from Responsibility for Open-Source Components
            </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;Regarding the open-source components used in TorveTia, our team makes no guarantees about their functionality, compatibility, or performance and assumes no responsibility for any losses resulting from their use.
            <br />
            <span class=""t1"">
                7. Disclaimer Update
            </span> <br />

            <span class=""t2"">
                &nbsp;&nbsp;&nbsp;&nbsp; Changes to Terms
            </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;Our team reserves the right to modify the terms of this statement and its attachments at any time and will notify users through an announcement on the official website. The modified statement will take effect from the date of publicati");
            WriteLiteral(@"on, and continued use of TorveTia will be deemed acceptance of the modified terms.
            <br />

            <span class=""t2"">
                User Responsibility
            </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp;  &nbsp;&nbsp;&nbsp;&nbsp;Users should regularly review the latest version of this statement and related terms (latest version address: <a href=""https://www.codegen-tool.example/Agreement"" title=""TorveTia"" target=""_blank"">https://www.codegen-tool.example/Agreement</a>) to ensure they are informed about the most recent updates. If you continue to use TorveTia after this statement is updated, you are deemed to have read and accepted the new terms.
            <br />
            <span class=""t1"">
                8. Applicable Law and Dispute Resolution
            </span> <br />
            &nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;This statement is governed by the laws of the People's Republic of China, and all disputes arising from the use of TorveTia will be under the jurisdiction of the courts in our team's location. If any part of this statement is deemed invalid or unenforceable, that part will be modified in accordance with the law, while the remaining parts will remain in effect.
            <br />
            &nbsp;&nbsp;&nbsp;&nbsp;  &nbsp;&nbsp;&nbsp;&nbsp;Date：2024-11-13<br />
        </div>
    </div>
");
#nullable restore
#line 664 "D:\WebsAi\TorveTia\TorveTia\Pages\Agreement.cshtml"
}

#line default
#line hidden
#nullable disable
        }
        #pragma warning restore 1998
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<TorveTia.Pages.AgreementModel> Html { get; private set; } = default!;
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.ViewDataDictionary<TorveTia.Pages.AgreementModel> ViewData => (global::Microsoft.AspNetCore.Mvc.ViewFeatures.ViewDataDictionary<TorveTia.Pages.AgreementModel>)PageContext?.ViewData;
        public TorveTia.Pages.AgreementModel Model => ViewData.Model;
    }
}
#pragma warning restore 1591
