#pragma warning disable CS1591

namespace velvitra.Views.Ai {
    
    
    /// <summary>
    /// CustomizeAiPage
    /// </summary>
    public partial class CustomizeAiPage : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector, System.Windows.Markup.IStyleConnector {
        
        
        #line 90 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal System.Windows.Controls.StackPanel 零_零;
        
        #line default
        #line hidden
        
        
        #line 93 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Zidingyi;
        
        #line default
        #line hidden
        
        
        #line 100 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal System.Windows.Controls.StackPanel 零_一;
        
        #line default
        #line hidden
        
        
        #line 102 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Huihua;
        
        #line default
        #line hidden
        
        
        #line 109 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal System.Windows.Controls.StackPanel 零_二;
        
        #line default
        #line hidden
        
        
        #line 119 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Quanwen1;
        
        #line default
        #line hidden
        
        
        #line 121 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Quanwen2;
        
        #line default
        #line hidden
        
        
        #line 124 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Quanwen3;
        
        #line default
        #line hidden
        
        
        #line 125 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Quanwen4;
        
        #line default
        #line hidden
        
        
        #line 130 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal System.Windows.Controls.StackPanel 零_六;
        
        #line default
        #line hidden
        
        
        #line 140 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox ZhouBao;
        
        #line default
        #line hidden
        
        
        #line 145 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal System.Windows.Controls.StackPanel 零_七;
        
        #line default
        #line hidden
        
        
        #line 155 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox RedBooks1;
        
        #line default
        #line hidden
        
        
        #line 156 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox RedBooks2;
        
        #line default
        #line hidden
        
        
        #line 161 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal System.Windows.Controls.StackPanel 零_九;
        
        #line default
        #line hidden
        
        
        #line 167 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Wenzhang1;
        
        #line default
        #line hidden
        
        
        #line 172 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal System.Windows.Controls.StackPanel 零_十;
        
        #line default
        #line hidden
        
        
        #line 177 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Daihuo3;
        
        #line default
        #line hidden
        
        
        #line 179 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Daihuo4;
        
        #line default
        #line hidden
        
        
        #line 183 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal System.Windows.Controls.StackPanel 零_十一;
        
        #line default
        #line hidden
        
        
        #line 192 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox YinXiaoWen1;
        
        #line default
        #line hidden
        
        
        #line 194 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox YinXiaoWen2;
        
        #line default
        #line hidden
        
        
        #line 197 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal System.Windows.Controls.StackPanel 零_十二;
        
        #line default
        #line hidden
        
        
        #line 208 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Canguan1;
        
        #line default
        #line hidden
        
        
        #line 209 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Canguan2;
        
        #line default
        #line hidden
        
        
        #line 210 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Canguan3;
        
        #line default
        #line hidden
        
        
        #line 213 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal System.Windows.Controls.StackPanel 零_十三;
        
        #line default
        #line hidden
        
        
        #line 221 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Jingdian1;
        
        #line default
        #line hidden
        
        
        #line 224 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal System.Windows.Controls.StackPanel 零_十四;
        
        #line default
        #line hidden
        
        
        #line 232 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Gaikuo1;
        
        #line default
        #line hidden
        
        
        #line 235 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal System.Windows.Controls.StackPanel 零_十五;
        
        #line default
        #line hidden
        
        
        #line 251 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Fayan1;
        
        #line default
        #line hidden
        
        
        #line 253 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Fayan2;
        
        #line default
        #line hidden
        
        
        #line 254 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal System.Windows.Controls.StackPanel 零_十六;
        
        #line default
        #line hidden
        
        
        #line 262 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Richeng1;
        
        #line default
        #line hidden
        
        
        #line 265 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Richeng2;
        
        #line default
        #line hidden
        
        
        #line 266 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal System.Windows.Controls.StackPanel 零_十七;
        
        #line default
        #line hidden
        
        
        #line 276 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Shejiao1;
        
        #line default
        #line hidden
        
        
        #line 278 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Shejiao2;
        
        #line default
        #line hidden
        
        
        #line 279 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal System.Windows.Controls.StackPanel 零_十八;
        
        #line default
        #line hidden
        
        
        #line 294 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Caixi1;
        
        #line default
        #line hidden
        
        
        #line 296 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Caixi2;
        
        #line default
        #line hidden
        
        
        #line 297 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal System.Windows.Controls.StackPanel 零_十九;
        
        #line default
        #line hidden
        
        
        #line 308 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Mengjing1;
        
        #line default
        #line hidden
        
        
        #line 310 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Mengjing2;
        
        #line default
        #line hidden
        
        
        #line 311 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal System.Windows.Controls.StackPanel 零_二十;
        
        #line default
        #line hidden
        
        
        #line 320 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Xuxie1;
        
        #line default
        #line hidden
        
        
        #line 322 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Xuxie2;
        
        #line default
        #line hidden
        
        
        #line 323 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal System.Windows.Controls.StackPanel 零_二十一;
        
        #line default
        #line hidden
        
        
        #line 334 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Wenzhang3;
        
        #line default
        #line hidden
        
        
        #line 337 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal System.Windows.Controls.StackPanel 一_一;
        
        #line default
        #line hidden
        
        
        #line 348 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Xinmeiti;
        
        #line default
        #line hidden
        
        
        #line 349 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox count;
        
        #line default
        #line hidden
        
        
        #line 351 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal System.Windows.Controls.StackPanel 一_二;
        
        #line default
        #line hidden
        
        
        #line 364 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Duanshipin;
        
        #line default
        #line hidden
        
        
        #line 373 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal System.Windows.Controls.StackPanel 一_三;
        
        #line default
        #line hidden
        
        
        #line 385 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Xinmeiti1;
        
        #line default
        #line hidden
        
        
        #line 389 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal System.Windows.Controls.StackPanel 一_四;
        
        #line default
        #line hidden
        
        
        #line 404 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Seo1;
        
        #line default
        #line hidden
        
        
        #line 407 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Seo2;
        
        #line default
        #line hidden
        
        
        #line 410 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Seo3;
        
        #line default
        #line hidden
        
        
        #line 413 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Seo4;
        
        #line default
        #line hidden
        
        
        #line 418 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal System.Windows.Controls.StackPanel 一_五;
        
        #line default
        #line hidden
        
        
        #line 429 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Zhangjie1;
        
        #line default
        #line hidden
        
        
        #line 432 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Zhangjie2;
        
        #line default
        #line hidden
        
        
        #line 437 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal System.Windows.Controls.StackPanel 二_一;
        
        #line default
        #line hidden
        
        
        #line 448 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Daihuo1;
        
        #line default
        #line hidden
        
        
        #line 450 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Daihuo2;
        
        #line default
        #line hidden
        
        
        #line 453 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal System.Windows.Controls.StackPanel 二_二;
        
        #line default
        #line hidden
        
        
        #line 465 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Shipin1;
        
        #line default
        #line hidden
        
        
        #line 467 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Shipin2;
        
        #line default
        #line hidden
        
        
        #line 470 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal System.Windows.Controls.StackPanel 二_三;
        
        #line default
        #line hidden
        
        
        #line 481 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Xijing;
        
        #line default
        #line hidden
        
        
        #line 485 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal System.Windows.Controls.StackPanel 二_四;
        
        #line default
        #line hidden
        
        
        #line 498 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Shipinb1;
        
        #line default
        #line hidden
        
        
        #line 500 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Shipinb2;
        
        #line default
        #line hidden
        
        
        #line 501 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal System.Windows.Controls.StackPanel 二_五;
        
        #line default
        #line hidden
        
        
        #line 513 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Shipinj1;
        
        #line default
        #line hidden
        
        
        #line 514 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Shipinj2;
        
        #line default
        #line hidden
        
        
        #line 515 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal System.Windows.Controls.StackPanel 二_六;
        
        #line default
        #line hidden
        
        
        #line 526 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Shipind1;
        
        #line default
        #line hidden
        
        
        #line 528 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Shipind2;
        
        #line default
        #line hidden
        
        
        #line 529 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal System.Windows.Controls.StackPanel 二_七;
        
        #line default
        #line hidden
        
        
        #line 537 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Shipinf1;
        
        #line default
        #line hidden
        
        
        #line 540 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal System.Windows.Controls.StackPanel 三_一;
        
        #line default
        #line hidden
        
        
        #line 552 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Wenzhang;
        
        #line default
        #line hidden
        
        
        #line 555 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal System.Windows.Controls.StackPanel 三_二;
        
        #line default
        #line hidden
        
        
        #line 565 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Lunwen1;
        
        #line default
        #line hidden
        
        
        #line 567 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Lunwen2;
        
        #line default
        #line hidden
        
        
        #line 570 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal System.Windows.Controls.StackPanel 三_三;
        
        #line default
        #line hidden
        
        
        #line 582 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Lunwen3;
        
        #line default
        #line hidden
        
        
        #line 584 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Lunwen4;
        
        #line default
        #line hidden
        
        
        #line 587 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal System.Windows.Controls.StackPanel 三_四;
        
        #line default
        #line hidden
        
        
        #line 599 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Lunwen5;
        
        #line default
        #line hidden
        
        
        #line 602 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal System.Windows.Controls.StackPanel 三_五;
        
        #line default
        #line hidden
        
        
        #line 613 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Yasi;
        
        #line default
        #line hidden
        
        
        #line 616 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal System.Windows.Controls.StackPanel 三_六;
        
        #line default
        #line hidden
        
        
        #line 631 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Xuesheng1;
        
        #line default
        #line hidden
        
        
        #line 634 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Xuesheng2;
        
        #line default
        #line hidden
        
        
        #line 635 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Xuesheng3;
        
        #line default
        #line hidden
        
        
        #line 637 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Xuesheng4;
        
        #line default
        #line hidden
        
        
        #line 640 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal System.Windows.Controls.StackPanel 四_一;
        
        #line default
        #line hidden
        
        
        #line 651 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Chanping1;
        
        #line default
        #line hidden
        
        
        #line 653 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Chanping2;
        
        #line default
        #line hidden
        
        
        #line 656 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal System.Windows.Controls.StackPanel 四_二;
        
        #line default
        #line hidden
        
        
        #line 668 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Cpdesc1;
        
        #line default
        #line hidden
        
        
        #line 670 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Cpdesc2;
        
        #line default
        #line hidden
        
        
        #line 673 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal System.Windows.Controls.StackPanel 四_三;
        
        #line default
        #line hidden
        
        
        #line 686 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Chanpin1;
        
        #line default
        #line hidden
        
        
        #line 689 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Chanpin2;
        
        #line default
        #line hidden
        
        
        #line 692 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Chanpin3;
        
        #line default
        #line hidden
        
        
        #line 695 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal System.Windows.Controls.StackPanel 四_四;
        
        #line default
        #line hidden
        
        
        #line 708 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Chanpin4;
        
        #line default
        #line hidden
        
        
        #line 711 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Chanpin5;
        
        #line default
        #line hidden
        
        
        #line 714 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal System.Windows.Controls.StackPanel 五_一;
        
        #line default
        #line hidden
        
        
        #line 725 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Yinxiao1;
        
        #line default
        #line hidden
        
        
        #line 727 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Yinxiao2;
        
        #line default
        #line hidden
        
        
        #line 730 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal System.Windows.Controls.StackPanel 五_二;
        
        #line default
        #line hidden
        
        
        #line 741 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Linhun1;
        
        #line default
        #line hidden
        
        
        #line 742 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Linhun2;
        
        #line default
        #line hidden
        
        
        #line 743 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal System.Windows.Controls.StackPanel 五_三;
        
        #line default
        #line hidden
        
        
        #line 754 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Slogan;
        
        #line default
        #line hidden
        
        
        #line 757 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal System.Windows.Controls.StackPanel 五_四;
        
        #line default
        #line hidden
        
        
        #line 768 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Guang1;
        
        #line default
        #line hidden
        
        
        #line 770 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Guang2;
        
        #line default
        #line hidden
        
        
        #line 773 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal System.Windows.Controls.StackPanel 五_五;
        
        #line default
        #line hidden
        
        
        #line 784 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Guang3;
        
        #line default
        #line hidden
        
        
        #line 786 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Guang4;
        
        #line default
        #line hidden
        
        
        #line 789 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal System.Windows.Controls.StackPanel 五_六;
        
        #line default
        #line hidden
        
        
        #line 800 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Guang5;
        
        #line default
        #line hidden
        
        
        #line 802 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Guang6;
        
        #line default
        #line hidden
        
        
        #line 805 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal System.Windows.Controls.StackPanel 五_七;
        
        #line default
        #line hidden
        
        
        #line 816 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Guang7;
        
        #line default
        #line hidden
        
        
        #line 818 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Guang8;
        
        #line default
        #line hidden
        
        
        #line 821 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal System.Windows.Controls.StackPanel 六_一;
        
        #line default
        #line hidden
        
        
        #line 834 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox wangzhan1;
        
        #line default
        #line hidden
        
        
        #line 836 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox wangzhan2;
        
        #line default
        #line hidden
        
        
        #line 837 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox wangzhan3;
        
        #line default
        #line hidden
        
        
        #line 840 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal System.Windows.Controls.StackPanel 六_二;
        
        #line default
        #line hidden
        
        
        #line 852 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Wangye1;
        
        #line default
        #line hidden
        
        
        #line 854 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Wangye2;
        
        #line default
        #line hidden
        
        
        #line 855 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Wangye3;
        
        #line default
        #line hidden
        
        
        #line 858 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal System.Windows.Controls.StackPanel 六_三;
        
        #line default
        #line hidden
        
        
        #line 870 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Gongsi1;
        
        #line default
        #line hidden
        
        
        #line 872 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Gongsi2;
        
        #line default
        #line hidden
        
        
        #line 875 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal System.Windows.Controls.StackPanel 六_四;
        
        #line default
        #line hidden
        
        
        #line 885 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Gongsi3;
        
        #line default
        #line hidden
        
        
        #line 888 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal System.Windows.Controls.StackPanel 六_五;
        
        #line default
        #line hidden
        
        
        #line 899 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Gongsi4;
        
        #line default
        #line hidden
        
        
        #line 901 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Gongsi5;
        
        #line default
        #line hidden
        
        
        #line 904 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal System.Windows.Controls.StackPanel 六_六;
        
        #line default
        #line hidden
        
        
        #line 917 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox tbnaming1;
        
        #line default
        #line hidden
        
        
        #line 920 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox tbnaming2;
        
        #line default
        #line hidden
        
        
        #line 923 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal System.Windows.Controls.StackPanel 七_一;
        
        #line default
        #line hidden
        
        
        #line 934 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Renwu1;
        
        #line default
        #line hidden
        
        
        #line 936 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Renwu2;
        
        #line default
        #line hidden
        
        
        #line 939 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal System.Windows.Controls.StackPanel 七_二;
        
        #line default
        #line hidden
        
        
        #line 947 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Saibo;
        
        #line default
        #line hidden
        
        
        #line 950 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal System.Windows.Controls.StackPanel 七_三;
        
        #line default
        #line hidden
        
        
        #line 958 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Fengkuang;
        
        #line default
        #line hidden
        
        
        #line 961 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal System.Windows.Controls.StackPanel 七_四;
        
        #line default
        #line hidden
        
        
        #line 969 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Duilian;
        
        #line default
        #line hidden
        
        
        #line 972 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal System.Windows.Controls.StackPanel 七_五;
        
        #line default
        #line hidden
        
        
        #line 983 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Sanwen1;
        
        #line default
        #line hidden
        
        
        #line 985 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Sanwen2;
        
        #line default
        #line hidden
        
        
        #line 988 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal System.Windows.Controls.StackPanel 七_六;
        
        #line default
        #line hidden
        
        
        #line 999 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Shi1;
        
        #line default
        #line hidden
        
        
        #line 1001 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Shi2;
        
        #line default
        #line hidden
        
        
        #line 1004 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal System.Windows.Controls.StackPanel 七_七;
        
        #line default
        #line hidden
        
        
        #line 1012 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox Feihua;
        
        #line default
        #line hidden
        
        
        #line 1015 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal System.Windows.Controls.StackPanel 七_八;
        
        #line default
        #line hidden
        
        
        #line 1023 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox tbStory;
        
        #line default
        #line hidden
        
        
        #line 1034 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal System.Windows.Controls.TextBlock CreateButton;
        
        #line default
        #line hidden
        
        
        #line 1039 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal HandyControl.Controls.TextBox outputText;
        
        #line default
        #line hidden
        
        
        #line 1046 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        internal System.Windows.Controls.Border CopyBorder;
        
        #line default
        #line hidden
        
        private bool _contentLoaded;
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "8.0.6.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/velvitra;component/usercomponent/ai/customizeaipage.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "8.0.6.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.零_零 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 3:
            this.Zidingyi = ((HandyControl.Controls.TextBox)(target));
            return;
            case 4:
            this.零_一 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 5:
            this.Huihua = ((HandyControl.Controls.TextBox)(target));
            return;
            case 6:
            this.零_二 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 9:
            this.Quanwen1 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 10:
            this.Quanwen2 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 11:
            this.Quanwen3 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 12:
            this.Quanwen4 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 13:
            this.零_六 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 15:
            this.ZhouBao = ((HandyControl.Controls.TextBox)(target));
            return;
            case 16:
            this.零_七 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 18:
            this.RedBooks1 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 19:
            this.RedBooks2 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 20:
            this.零_九 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 21:
            this.Wenzhang1 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 22:
            this.零_十 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 23:
            this.Daihuo3 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 24:
            this.Daihuo4 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 25:
            this.零_十一 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 27:
            this.YinXiaoWen1 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 28:
            this.YinXiaoWen2 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 29:
            this.零_十二 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 30:
            this.Canguan1 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 31:
            this.Canguan2 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 32:
            this.Canguan3 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 33:
            this.零_十三 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 34:
            this.Jingdian1 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 35:
            this.零_十四 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 37:
            this.Gaikuo1 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 38:
            this.零_十五 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 40:
            this.Fayan1 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 41:
            this.Fayan2 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 42:
            this.零_十六 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 43:
            this.Richeng1 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 44:
            this.Richeng2 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 45:
            this.零_十七 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 46:
            this.Shejiao1 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 47:
            this.Shejiao2 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 48:
            this.零_十八 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 50:
            this.Caixi1 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 51:
            this.Caixi2 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 52:
            this.零_十九 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 53:
            this.Mengjing1 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 54:
            this.Mengjing2 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 55:
            this.零_二十 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 56:
            this.Xuxie1 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 57:
            this.Xuxie2 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 58:
            this.零_二十一 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 59:
            this.Wenzhang3 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 60:
            this.一_一 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 64:
            this.Xinmeiti = ((HandyControl.Controls.TextBox)(target));
            return;
            case 65:
            this.count = ((HandyControl.Controls.TextBox)(target));
            
            #line 351 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
            this.count.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.count_TextChanged);
            
            #line default
            #line hidden
            return;
            case 66:
            this.一_二 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 67:
            this.Duanshipin = ((HandyControl.Controls.TextBox)(target));
            return;
            case 68:
            this.一_三 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 69:
            this.Xinmeiti1 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 70:
            this.一_四 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 72:
            this.Seo1 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 73:
            this.Seo2 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 74:
            this.Seo3 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 75:
            this.Seo4 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 76:
            this.一_五 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 77:
            this.Zhangjie1 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 78:
            this.Zhangjie2 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 79:
            this.二_一 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 80:
            this.Daihuo1 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 81:
            this.Daihuo2 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 82:
            this.二_二 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 84:
            this.Shipin1 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 85:
            this.Shipin2 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 86:
            this.二_三 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 88:
            this.Xijing = ((HandyControl.Controls.TextBox)(target));
            return;
            case 89:
            this.二_四 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 91:
            this.Shipinb1 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 92:
            this.Shipinb2 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 93:
            this.二_五 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 94:
            this.Shipinj1 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 95:
            this.Shipinj2 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 96:
            this.二_六 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 98:
            this.Shipind1 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 99:
            this.Shipind2 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 100:
            this.二_七 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 101:
            this.Shipinf1 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 102:
            this.三_一 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 104:
            this.Wenzhang = ((HandyControl.Controls.TextBox)(target));
            return;
            case 105:
            this.三_二 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 106:
            this.Lunwen1 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 107:
            this.Lunwen2 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 108:
            this.三_三 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 109:
            this.Lunwen3 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 110:
            this.Lunwen4 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 111:
            this.三_四 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 112:
            this.Lunwen5 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 113:
            this.三_五 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 114:
            this.Yasi = ((HandyControl.Controls.TextBox)(target));
            return;
            case 115:
            this.三_六 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 116:
            this.Xuesheng1 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 117:
            this.Xuesheng2 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 118:
            this.Xuesheng3 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 119:
            this.Xuesheng4 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 120:
            this.四_一 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 122:
            this.Chanping1 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 123:
            this.Chanping2 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 124:
            this.四_二 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 126:
            this.Cpdesc1 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 127:
            this.Cpdesc2 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 128:
            this.四_三 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 130:
            this.Chanpin1 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 131:
            this.Chanpin2 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 132:
            this.Chanpin3 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 133:
            this.四_四 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 135:
            this.Chanpin4 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 136:
            this.Chanpin5 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 137:
            this.五_一 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 138:
            this.Yinxiao1 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 139:
            this.Yinxiao2 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 140:
            this.五_二 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 141:
            this.Linhun1 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 142:
            this.Linhun2 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 143:
            this.五_三 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 144:
            this.Slogan = ((HandyControl.Controls.TextBox)(target));
            return;
            case 145:
            this.五_四 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 147:
            this.Guang1 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 148:
            this.Guang2 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 149:
            this.五_五 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 151:
            this.Guang3 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 152:
            this.Guang4 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 153:
            this.五_六 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 155:
            this.Guang5 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 156:
            this.Guang6 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 157:
            this.五_七 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 159:
            this.Guang7 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 160:
            this.Guang8 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 161:
            this.六_一 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 163:
            this.wangzhan1 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 164:
            this.wangzhan2 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 165:
            this.wangzhan3 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 166:
            this.六_二 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 168:
            this.Wangye1 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 169:
            this.Wangye2 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 170:
            this.Wangye3 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 171:
            this.六_三 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 173:
            this.Gongsi1 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 174:
            this.Gongsi2 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 175:
            this.六_四 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 177:
            this.Gongsi3 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 178:
            this.六_五 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 180:
            this.Gongsi4 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 181:
            this.Gongsi5 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 182:
            this.六_六 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 184:
            this.tbnaming1 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 185:
            this.tbnaming2 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 186:
            this.七_一 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 188:
            this.Renwu1 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 189:
            this.Renwu2 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 190:
            this.七_二 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 191:
            this.Saibo = ((HandyControl.Controls.TextBox)(target));
            return;
            case 192:
            this.七_三 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 193:
            this.Fengkuang = ((HandyControl.Controls.TextBox)(target));
            return;
            case 194:
            this.七_四 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 195:
            this.Duilian = ((HandyControl.Controls.TextBox)(target));
            return;
            case 196:
            this.七_五 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 197:
            this.Sanwen1 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 198:
            this.Sanwen2 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 199:
            this.七_六 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 201:
            this.Shi1 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 202:
            this.Shi2 = ((HandyControl.Controls.TextBox)(target));
            return;
            case 203:
            this.七_七 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 204:
            this.Feihua = ((HandyControl.Controls.TextBox)(target));
            return;
            case 205:
            this.七_八 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 207:
            this.tbStory = ((HandyControl.Controls.TextBox)(target));
            return;
            case 208:
            
            #line 1034 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
            ((System.Windows.Controls.Border)(target)).MouseDown += new System.Windows.Input.MouseButtonEventHandler(this.ClickInput);
            
            #line default
            #line hidden
            return;
            case 209:
            this.CreateButton = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 210:
            this.outputText = ((HandyControl.Controls.TextBox)(target));
            
            #line 1039 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
            this.outputText.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.OutputTextChanged);
            
            #line default
            #line hidden
            return;
            case 211:
            this.CopyBorder = ((System.Windows.Controls.Border)(target));
            
            #line 1046 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
            this.CopyBorder.MouseDown += new System.Windows.Input.MouseButtonEventHandler(this.ClickOutput);
            
            #line default
            #line hidden
            return;
            }
            this._contentLoaded = true;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "8.0.6.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IStyleConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 2:
            
            #line 117 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
            ((System.Windows.Controls.Primitives.ButtonBase)(target)).Click += new System.Windows.RoutedEventHandler(this.Style_click);
            
            #line default
            #line hidden
            break;
            case 7:
            
            #line 122 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
            ((System.Windows.Controls.Primitives.ButtonBase)(target)).Click += new System.Windows.RoutedEventHandler(this.Style_click);
            
            #line default
            #line hidden
            break;
            case 8:
            
            #line 126 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
            ((System.Windows.Controls.Primitives.ButtonBase)(target)).Click += new System.Windows.RoutedEventHandler(this.Lau_click);
            
            #line default
            #line hidden
            break;
            case 14:
            
            #line 142 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
            ((System.Windows.Controls.Primitives.ButtonBase)(target)).Click += new System.Windows.RoutedEventHandler(this.Zhoubao_click);
            
            #line default
            #line hidden
            break;
            case 17:
            
            #line 157 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
            ((System.Windows.Controls.Primitives.ButtonBase)(target)).Click += new System.Windows.RoutedEventHandler(this.RedBooks_click);
            
            #line default
            #line hidden
            break;
            case 26:
            
            #line 188 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
            ((System.Windows.Controls.Primitives.ButtonBase)(target)).Click += new System.Windows.RoutedEventHandler(this.Style_click);
            
            #line default
            #line hidden
            break;
            case 36:
            
            #line 231 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
            ((System.Windows.Controls.Primitives.ButtonBase)(target)).Click += new System.Windows.RoutedEventHandler(this.Style_click);
            
            #line default
            #line hidden
            break;
            case 39:
            
            #line 244 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
            ((System.Windows.Controls.Primitives.ButtonBase)(target)).Click += new System.Windows.RoutedEventHandler(this.Lau_click);
            
            #line default
            #line hidden
            break;
            case 49:
            
            #line 292 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
            ((System.Windows.Controls.Primitives.ButtonBase)(target)).Click += new System.Windows.RoutedEventHandler(this.Cuisines_click);
            
            #line default
            #line hidden
            break;
            case 61:
            
            #line 346 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
            ((System.Windows.Controls.Primitives.ButtonBase)(target)).Click += new System.Windows.RoutedEventHandler(this.Xmt_content_click);
            
            #line default
            #line hidden
            break;
            case 62:
            
            #line 500 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
            ((System.Windows.Controls.Primitives.ButtonBase)(target)).Click += new System.Windows.RoutedEventHandler(this.Style_click);
            
            #line default
            #line hidden
            break;
            case 63:
            
            #line 578 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
            ((System.Windows.Controls.Primitives.ButtonBase)(target)).Click += new System.Windows.RoutedEventHandler(this.Lau_click);
            
            #line default
            #line hidden
            break;
            case 71:
            
            #line 700 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
            ((System.Windows.Controls.Primitives.ButtonBase)(target)).Click += new System.Windows.RoutedEventHandler(this.Style_click);
            
            #line default
            #line hidden
            break;
            case 83:
            
            #line 766 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
            ((System.Windows.Controls.Primitives.ButtonBase)(target)).Click += new System.Windows.RoutedEventHandler(this.Style_click);
            
            #line default
            #line hidden
            break;
            case 87:
            
            #line 1014 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
            ((System.Windows.Controls.Primitives.ButtonBase)(target)).Click += new System.Windows.RoutedEventHandler(this.Style_click);
            
            #line default
            #line hidden
            break;
            case 90:
            
            #line 225 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
            ((System.Windows.Controls.Primitives.ButtonBase)(target)).Click += new System.Windows.RoutedEventHandler(this.Style_click);
            
            #line default
            #line hidden
            break;
            case 97:
            
            #line 258 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
            ((System.Windows.Controls.Primitives.ButtonBase)(target)).Click += new System.Windows.RoutedEventHandler(this.Style_click);
            
            #line default
            #line hidden
            break;
            case 103:
            
            #line 284 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
            ((System.Windows.Controls.Primitives.ButtonBase)(target)).Click += new System.Windows.RoutedEventHandler(this.Style_click);
            
            #line default
            #line hidden
            break;
            case 121:
            
            #line 645 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
            ((System.Windows.Controls.Primitives.ButtonBase)(target)).Click += new System.Windows.RoutedEventHandler(this.Style_click);
            
            #line default
            #line hidden
            break;
            case 125:
            
            #line 661 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
            ((System.Windows.Controls.Primitives.ButtonBase)(target)).Click += new System.Windows.RoutedEventHandler(this.Style_click);
            
            #line default
            #line hidden
            break;
            case 129:
            
            #line 679 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
            ((System.Windows.Controls.Primitives.ButtonBase)(target)).Click += new System.Windows.RoutedEventHandler(this.Style_click);
            
            #line default
            #line hidden
            break;
            case 134:
            
            #line 699 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
            ((System.Windows.Controls.Primitives.ButtonBase)(target)).Click += new System.Windows.RoutedEventHandler(this.Style_click);
            
            #line default
            #line hidden
            break;
            case 146:
            
            #line 759 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
            ((System.Windows.Controls.Primitives.ButtonBase)(target)).Click += new System.Windows.RoutedEventHandler(this.Style_click);
            
            #line default
            #line hidden
            break;
            case 150:
            
            #line 778 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
            ((System.Windows.Controls.Primitives.ButtonBase)(target)).Click += new System.Windows.RoutedEventHandler(this.Style_click);
            
            #line default
            #line hidden
            break;
            case 154:
            
            #line 794 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
            ((System.Windows.Controls.Primitives.ButtonBase)(target)).Click += new System.Windows.RoutedEventHandler(this.Style_click);
            
            #line default
            #line hidden
            break;
            case 158:
            
            #line 809 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
            ((System.Windows.Controls.Primitives.ButtonBase)(target)).Click += new System.Windows.RoutedEventHandler(this.Style_click);
            
            #line default
            #line hidden
            break;
            case 162:
            
            #line 839 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
            ((System.Windows.Controls.Primitives.ButtonBase)(target)).Click += new System.Windows.RoutedEventHandler(this.Style_click);
            
            #line default
            #line hidden
            break;
            case 167:
            
            #line 856 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
            ((System.Windows.Controls.Primitives.ButtonBase)(target)).Click += new System.Windows.RoutedEventHandler(this.Style_click);
            
            #line default
            #line hidden
            break;
            case 172:
            
            #line 873 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
            ((System.Windows.Controls.Primitives.ButtonBase)(target)).Click += new System.Windows.RoutedEventHandler(this.Style_click);
            
            #line default
            #line hidden
            break;
            case 176:
            
            #line 886 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
            ((System.Windows.Controls.Primitives.ButtonBase)(target)).Click += new System.Windows.RoutedEventHandler(this.Style_click);
            
            #line default
            #line hidden
            break;
            case 179:
            
            #line 902 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
            ((System.Windows.Controls.Primitives.ButtonBase)(target)).Click += new System.Windows.RoutedEventHandler(this.Style_click);
            
            #line default
            #line hidden
            break;
            case 183:
            
            #line 919 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
            ((System.Windows.Controls.Primitives.ButtonBase)(target)).Click += new System.Windows.RoutedEventHandler(this.Style_click);
            
            #line default
            #line hidden
            break;
            case 187:
            
            #line 937 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
            ((System.Windows.Controls.Primitives.ButtonBase)(target)).Click += new System.Windows.RoutedEventHandler(this.Style_click);
            
            #line default
            #line hidden
            break;
            case 200:
            
            #line 997 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
            ((System.Windows.Controls.Primitives.ButtonBase)(target)).Click += new System.Windows.RoutedEventHandler(this.Poesy_click);
            
            #line default
            #line hidden
            break;
            case 206:
            
            #line 1025 "..\..\..\..\Views\Ai\CustomizeAiPage.xaml"
            ((System.Windows.Controls.Primitives.ButtonBase)(target)).Click += new System.Windows.RoutedEventHandler(this.Style_click);
            
            #line default
            #line hidden
            break;
            }
        }
    }
}

#pragma warning restore CS1591
