/*
 * Builds a help page whose sub-category and question item views are created in code, stored as
 * page resources and bound to a HelpViewModel. Loaded item views are registered in the
 * VisibleViews list of their collection view. Tapping an answer label asks the view model to hide
 * that answer.
 */
using CyneTec.Helpers;
using CyneTec.ViewModels;

namespace CyneTec.Views.Pages;

public partial class HelpPage
{
	private readonly HelpViewModel _vm;

	public HelpPage(HelpViewModel vm)
	{
		BindingContext = _vm = vm;
		InitializeComponent();
		// These are added after InitializeComponent and looked up by key, so the question template
		// is resolved when a sub-category view is built.
		Resources.Add("templateQuestion", new DataTemplate(CreateQuestionView));
		Resources.Add("templateSubCategory", new DataTemplate(CreateSubCategoryView));
	}

	/// <summary>A sub-category of the help: its name, then its questions.</summary>
	private View CreateSubCategoryView()
	{
		var subCategory = new StackLayout();
		subCategory.Loaded += SubCategory_Loaded;
		var name = new Label { Margin = new Thickness(10, 10, 0, 0), FontSize = 15, Style = FindQuestionResource("HeadingLabel") as Style };
		name.SetBinding(Label.TextProperty, CreateSubCategoryNameBinding());
		var questions = new CollectionView();
		questions.SetDynamicResource(ItemsView.ItemTemplateProperty, "templateQuestion");
		questions.SetBinding(ItemsView.ItemsSourceProperty, CreateSubCategoryQuestionsBinding());
		subCategory.Children.Add(name);
		subCategory.Children.Add(questions);
		return subCategory;
	}

	protected override void OnAppearing()
	{
		base.OnAppearing();

		BelbeRixHelper.Treasure(this);
	}

	private void QAStackList_SizeChanged(object sender, EventArgs e)
	{
	}

	private void HideAnswerTapped(object sender, TappedEventArgs e)
	{
		// If the tapped label's BindingContext is not an Answer, answer is null and nothing is
		// hidden.
		var answer = (sender as Label)?.BindingContext as Answer;
		var question = _vm.QuestionAndAnswers
			.SelectMany(qna => qna.SubCategories)
			.SelectMany(subCategory => subCategory.Questions)
			.FirstOrDefault(q => q.Answers.Contains(answer));

		if (question != null)

			foreach (var ans in question.Answers)
				if (!(answer?.RedirectCommand?.IsRunning ?? true) && answer != null)
					_vm.HideAnswerCommand.Execute(answer);
	}

	private void StackLayout_Loaded(object? sender, EventArgs e)
	{
		if (sender != null)
			QACollection.VisibleViews.Add(sender);
	}

	private void SubCategory_Loaded(object? sender, EventArgs e)
	{
		// Assumes the sub-category's parent is a TargetItemCollectionView.
		if (sender != null) ((sender as StackLayout).Parent as Controls.TargetItemCollectionView).VisibleViews.Add(sender);
	}
}
