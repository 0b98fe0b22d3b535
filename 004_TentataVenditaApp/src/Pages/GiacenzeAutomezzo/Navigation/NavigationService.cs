/*
 * Resolves pages from the dependency-injection container and passes optional parameters to their
 * view models through IQueryAttributable. It then pushes, replaces, pops or shows them modally on
 * the navigation of the first window's page. Each method reads that navigation afresh and returns
 * quietly when there is none, so only the service provider is kept. Parameters are applied before
 * the page moves.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace TentataVenditaApp.Pages.GiacenzeAutomezzo.Navigation
{
    public class NavigationService : INavigationService
    {
        private readonly IServiceProvider _serviceProvider;

        public NavigationService(IServiceProvider serviceProvider)
        {
            _serviceProvider = serviceProvider;
        }

        public async Task NavigateToAsync<TPage>(Dictionary<string, object>? parameters = null)
            where TPage : Page
        {
            // The container decides whether this is a new or shared page instance. Parameters
            // reach it only if its BindingContext is already set and implements
            // IQueryAttributable.
            var page = _serviceProvider.GetRequiredService<TPage>();

            if (page.BindingContext is IQueryAttributable queryAttributable && parameters != null)
            {
                queryAttributable.ApplyQueryAttributes(parameters);
            }

            // This is null when there is no current application or the first window has no page,
            // and then the resolved page is dropped without being shown.
            var currentPage = Application.Current?.Windows[0].Page?.Navigation;

            if (currentPage is null)
                return;

            // Passing false turns off the transition animation, as every push and pop here does.
            await currentPage.PushAsync(page, false);
        }

        public async Task ReplaceCurrentPageWithAsync<TPage>(Dictionary<string, object>? parameters = null)
            where TPage : Page
        {
            var page = _serviceProvider.GetRequiredService<TPage>();

            if (page.BindingContext is IQueryAttributable queryAttributable && parameters != null)
            {
                queryAttributable.ApplyQueryAttributes(parameters);
            }

            var currentPage = Application.Current?.Windows[0].Page?.Navigation;
            if (currentPage is null)
                return;

            // Se c'è almeno una pagina
            if (currentPage.NavigationStack.Count > 0)
            {
                // Pushing before removing takes the old top out of the back history without the
                // stack emptying in between: [A, B] becomes [A, B, C], then [A, C].
                var lastPage = currentPage.NavigationStack.Last();
                await currentPage.PushAsync(page, false);
                currentPage.RemovePage(lastPage);
            }
            else
            {
                await currentPage.PushAsync(page, false);
            }
        }

        public async Task NavigateBackAsync(Dictionary<string, object>? parameters = null)
        {
            var currentPage = Application.Current?.Windows[0].Page?.Navigation;
            if (currentPage is null)
                return;

            // With only the root page there is nothing to pop, so the parameters are ignored.
            if (currentPage.NavigationStack.Count <= 1)
                return;

            // Count - 2 is the page that becomes visible after the pop: for [A, B, C] it is B,
            // whose view model gets the parameters before it reappears.
            if (currentPage.NavigationStack[currentPage.NavigationStack.Count - 2].BindingContext is IQueryAttributable pageToNavigateTo
                && parameters != null)
            {
                pageToNavigateTo.ApplyQueryAttributes(parameters);
            }

            await currentPage.PopAsync(false);
        }

        public async Task NavigateToModalAsync<TPage>(Dictionary<string, object>? parameters = null)
            where TPage : Page
        {
            {
                var page = _serviceProvider.GetRequiredService<TPage>();

                if (page.BindingContext is IQueryAttributable queryAttributable && parameters != null)
                {
                    queryAttributable.ApplyQueryAttributes(parameters);
                }

                var currentPage = Application.Current?.Windows[0].Page?.Navigation;
                if (currentPage is null)
                    return;

                await currentPage.PushModalAsync(page, false);
            }
        }

        public async Task PopModalAsync(Dictionary<string, object>? parameters = null)
        {
            var currentPage = Application.Current?.Windows[0].Page?.Navigation;

            if (currentPage is null)
                return;

            // With no modal open there is nothing to close, and the parameters are dropped.
            if (currentPage.ModalStack.Count <= 0)
                return;

            // The parameters go to the top of the regular navigation stack, the page under the
            // modal, not to the modal page itself.
            if (currentPage.NavigationStack.LastOrDefault()?.BindingContext is IQueryAttributable pageToNavigateTo && parameters != null)
            {
                pageToNavigateTo.ApplyQueryAttributes(parameters);
            }

            await currentPage.PopModalAsync(false);
        }
    }
}
