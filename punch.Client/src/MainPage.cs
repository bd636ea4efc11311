/*
 * Builds the root page by binding it to the singleton myInfo, set to loading, and filling
 * GlobalData with a name-to-type map of the exported page types.
 */
using punch.Data;
using System;
using System.Linq;
using Microsoft.Extensions.DependencyInjection;
using BlazorWebView = Microsoft.AspNetCore.Components.WebView.Maui.BlazorWebView;

namespace punch.Client
{
    public partial class MainPage : ContentPage
    {
		readonly punch.Data.myInfo me;
		public MainPage()
		{
			InitializeComponent();
			IServiceProvider _Services = null;
			_Services = MauiApplication.Current.Services;
			if (_Services != null)
			{
				me = _Services.GetService(typeof(punch.Data.myInfo)) as punch.Data.myInfo;
				me.loading = true;
				BindingContext = me;
				GlobalData DATA = _Services.GetService<GlobalData>();//实现单例
                string nn = "punch.Razor.Pages.";
                // Keys drop the namespace prefix, so punch.Razor.Pages.Index is stored under
                // Index.
                DATA.p_pages = typeof(punch.Razor._Imports).Assembly.ExportedTypes.Where(p => p.FullName.StartsWith(nn)).ToDictionary(p => p.FullName.Substring(nn.Length), p => p);
            }
		}
    }
}
