/*
 * Declares page navigation: push, replace the current page, go back, push a modal and pop a modal,
 * each taking an optional parameter dictionary; generic targets must derive from Page.
 */
namespace TentataVenditaApp.Pages.GiacenzeAutomezzo.Navigation;

public interface INavigationService
{
    Task NavigateToAsync<TPage>(Dictionary<string, object>? parameters = null) where TPage : Page;
    Task ReplaceCurrentPageWithAsync<TPage>(Dictionary<string, object>? parameters = null) where TPage : Page;
    Task NavigateBackAsync(Dictionary<string, object>? parameters = null);
    Task NavigateToModalAsync<TPage>(Dictionary<string, object>? parameters = null) where TPage : Page;
    Task PopModalAsync(Dictionary<string, object>? parameters = null);
}
