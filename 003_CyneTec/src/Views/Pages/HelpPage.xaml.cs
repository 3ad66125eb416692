using CyneTec.Helpers;
using CyneTec.ViewModels;

namespace CyneTec.Views.Pages;

public partial class HelpPage
{
	private readonly HelpViewModel _vm;

	public HelpPage(HelpViewModel vm)
	{
		// The view model is set before InitializeComponent so XAML bindings resolve against it as
		// the page loads.
		BindingContext = _vm = vm;
		InitializeComponent();
		Resources.Add("templateQuestion", new DataTemplate(CreateQuestionView));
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
		var answer = (sender as Label)?.BindingContext as Answer;
		var question = _vm.QuestionAndAnswers
			.SelectMany(qna => qna.SubCategories)
			.SelectMany(subCategory => subCategory.Questions)
			.FirstOrDefault(q => q.Answers.Contains(answer));

		// The answer is hidden only when it is found under a question and its RedirectCommand
		// exists and is not running.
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
		// The sender must be a StackLayout whose Parent is a TargetItemCollectionView.
		if (sender != null) ((sender as StackLayout).Parent as Controls.TargetItemCollectionView).VisibleViews.Add(sender);
	}
}
