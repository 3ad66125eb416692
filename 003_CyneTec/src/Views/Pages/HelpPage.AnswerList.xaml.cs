/*
 * Builds the help page's view tree in code. It registers named elements and adds resources plus
 * four lazily loaded item templates. It binds the question-and-answer list to a collection view on
 * Android and a stack layout on iOS, then adds two locale-specific contact views inside a scroll
 * view.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using CommunityToolkit.Maui.Converters;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;
using CyneTec.Helpers.Extensions;
using CyneTec.Views.Controls;
using CyneTec.Views.Controls.Locales;
using CyneTec.Views.Pages.BasePages;
using TargetItemCollectionView = CyneTec.Views.Controls.TargetItemCollectionView;

namespace CyneTec.Views.Pages;

[XamlFilePath("Views/Pages/HelpPage.xaml")]
public partial class HelpPage : BasePage
{
	/// <summary>
	/// These attributes promise the three fields are non-null on exit, so they are assigned right
	/// after name registration. Each template loader shares this page's name scope and resources so
	/// its items resolve against the page.
	/// </summary>
	[MemberNotNull("helpPage")]
	[MemberNotNull("scrollView")]
	[MemberNotNull("QACollection")]
	private void InitializeComponent()
	{
		TranslateExtension titleTranslation = new TranslateExtension();
		ResourceDictionary resources = new ResourceDictionary();
		DataTemplate questionAnswerTemplate = new DataTemplate();
		DataTemplate subCategoryTemplate = new DataTemplate();
		DataTemplate questionTemplate = new DataTemplate();
		DataTemplate answerTemplate = new DataTemplate();
		LinearItemsLayout itemsLayout = new LinearItemsLayout(ItemsLayoutOrientation.Vertical);
		TargetItemCollectionView qaCollection = new TargetItemCollectionView();
		On androidOption = new On();
		StackLayout qaStackList = new StackLayout();
		On iosOption = new On();
		OnPlatform<View> platformView = new OnPlatform<View>();
		ContactCenterInfoView contactCenterInfo = new ContactCenterInfoView();
		CustomerServiceCenterView customerServiceCenter = new CustomerServiceCenterView();
		VerticalStackLayout contentLayout = new VerticalStackLayout();
		ScrollView scrollContainer = new ScrollView();

		NameScope nameScope = (NameScope)NameScope.GetNameScope(this) ?? new NameScope();
		NameScope.SetNameScope(this, nameScope);
		((INameScope)nameScope).RegisterName("helpPage", this);
		if (this.StyleId == null) this.StyleId = "helpPage";
		((INameScope)nameScope).RegisterName("scrollView", scrollContainer);
		if (scrollContainer.StyleId == null) scrollContainer.StyleId = "scrollView";
		((INameScope)nameScope).RegisterName("QACollection", qaCollection);
		if (qaCollection.StyleId == null) qaCollection.StyleId = "QACollection";
		((INameScope)nameScope).RegisterName("QAStackList", qaStackList);
		if (qaStackList.StyleId == null) qaStackList.StyleId = "QAStackList";
		this.helpPage = this;
		this.scrollView = scrollContainer;
		this.QACollection = qaCollection;

		this.Resources = resources;
		resources.Add("iconChevronDown", "\uF140");
		resources.Add("iconChevronUp", "\uF143");
		resources.Add("NullToFalseConverter", new IsNotNullConverter());
		resources.Add("BoolRevertConverter", new InvertedBoolConverter());
		resources.Add("IsStringNotNullOrEmptyConverter", new IsStringNotNullOrEmptyConverter());
		resources.Add("IsStringNullOrEmptyConverter", new IsStringNullOrEmptyConverter());

		HelpPage.gh questionAnswerLoader = new HelpPage.gh();
		questionAnswerLoader._scope0 = nameScope;
		questionAnswerLoader._scope1 = nameScope;
		questionAnswerLoader._scope2 = nameScope;
		questionAnswerLoader._scope3 = nameScope;
		questionAnswerLoader._scope4 = nameScope;
		questionAnswerLoader._scope5 = nameScope;
		questionAnswerLoader._scope6 = nameScope;
		questionAnswerLoader._scope7 = nameScope;
		questionAnswerLoader._scope8 = nameScope;
		questionAnswerLoader._scope9 = nameScope;
		questionAnswerLoader._scope10 = nameScope;
		questionAnswerLoader._scope11 = nameScope;
		questionAnswerLoader._scope12 = nameScope;
		questionAnswerLoader._scope13 = nameScope;
		questionAnswerLoader._scope14 = nameScope;
		questionAnswerLoader._scope15 = nameScope;
		questionAnswerLoader._scope16 = nameScope;
		questionAnswerLoader._scope17 = nameScope;
		questionAnswerLoader._scope18 = nameScope;
		questionAnswerLoader._scope19 = nameScope;
		questionAnswerLoader._scope20 = nameScope;
		questionAnswerLoader._scope21 = nameScope;
		questionAnswerLoader._scope22 = nameScope;
		questionAnswerLoader._scope23 = nameScope;
		questionAnswerLoader._scope24 = nameScope;
		questionAnswerLoader._scope25 = nameScope;
		questionAnswerLoader._scope26 = nameScope;
		questionAnswerLoader._scope27 = nameScope;
		questionAnswerLoader._scope28 = nameScope;
		questionAnswerLoader._scope29 = nameScope;
		questionAnswerLoader._scope30 = nameScope;
		questionAnswerLoader._scope31 = nameScope;
		questionAnswerLoader._scope32 = nameScope;
		questionAnswerLoader._scope33 = nameScope;
		questionAnswerLoader._scope34 = nameScope;
		questionAnswerLoader._scope35 = nameScope;
		questionAnswerLoader._scope36 = nameScope;
		questionAnswerLoader._scope37 = nameScope;
		questionAnswerLoader._scope38 = nameScope;
		questionAnswerLoader._scope39 = nameScope;
		questionAnswerLoader._scope40 = nameScope;
		questionAnswerLoader._scope41 = nameScope;
		questionAnswerLoader._scope42 = nameScope;
		questionAnswerLoader._scope43 = nameScope;
		questionAnswerLoader._scope44 = nameScope;
		questionAnswerLoader._scope45 = nameScope;
		questionAnswerLoader._scope46 = nameScope;
		questionAnswerLoader._scope47 = nameScope;
		questionAnswerLoader._scope48 = nameScope;
		questionAnswerLoader._scope49 = nameScope;
		questionAnswerLoader._scope50 = nameScope;
		questionAnswerLoader._scope51 = nameScope;
		questionAnswerLoader._scope52 = nameScope;
		questionAnswerLoader._scope53 = nameScope;
		questionAnswerLoader._scope54 = nameScope;
		questionAnswerLoader._scope55 = nameScope;
		questionAnswerLoader._scope56 = nameScope;
		questionAnswerLoader._scope57 = nameScope;
		questionAnswerLoader._scope58 = nameScope;
		questionAnswerLoader._scope59 = nameScope;
		questionAnswerLoader._scope60 = nameScope;
		questionAnswerLoader._scope61 = nameScope;
		questionAnswerLoader._scope62 = nameScope;
		questionAnswerLoader._scope63 = nameScope;
		questionAnswerLoader._scope64 = nameScope;
		questionAnswerLoader._scope65 = nameScope;
		questionAnswerLoader._scope66 = nameScope;
		questionAnswerLoader.parentValues = new object[]
		{
			questionAnswerTemplate,
			resources,
			this
		};
		questionAnswerLoader.root = this;
		questionAnswerTemplate.LoadTemplate = new System.Func<object>(questionAnswerLoader.LoadDataTemplate);
		resources.Add("QuestionAnswerTemplate", questionAnswerTemplate);

		HelpPage.gj subCategoryLoader = new HelpPage.gj();
		subCategoryLoader._scope0 = nameScope;
		subCategoryLoader._scope1 = nameScope;
		subCategoryLoader._scope2 = nameScope;
		subCategoryLoader._scope3 = nameScope;
		subCategoryLoader._scope4 = nameScope;
		subCategoryLoader._scope5 = nameScope;
		subCategoryLoader._scope6 = nameScope;
		subCategoryLoader._scope7 = nameScope;
		subCategoryLoader._scope8 = nameScope;
		subCategoryLoader._scope9 = nameScope;
		subCategoryLoader._scope10 = nameScope;
		subCategoryLoader._scope11 = nameScope;
		subCategoryLoader._scope12 = nameScope;
		subCategoryLoader._scope13 = nameScope;
		subCategoryLoader._scope14 = nameScope;
		subCategoryLoader._scope15 = nameScope;
		subCategoryLoader._scope16 = nameScope;
		subCategoryLoader._scope17 = nameScope;
		subCategoryLoader._scope18 = nameScope;
		subCategoryLoader._scope19 = nameScope;
		subCategoryLoader._scope20 = nameScope;
		subCategoryLoader._scope21 = nameScope;
		subCategoryLoader._scope22 = nameScope;
		subCategoryLoader._scope23 = nameScope;
		subCategoryLoader._scope24 = nameScope;
		subCategoryLoader._scope25 = nameScope;
		subCategoryLoader._scope26 = nameScope;
		subCategoryLoader._scope27 = nameScope;
		subCategoryLoader._scope28 = nameScope;
		subCategoryLoader._scope29 = nameScope;
		subCategoryLoader._scope30 = nameScope;
		subCategoryLoader._scope31 = nameScope;
		subCategoryLoader._scope32 = nameScope;
		subCategoryLoader._scope33 = nameScope;
		subCategoryLoader._scope34 = nameScope;
		subCategoryLoader._scope35 = nameScope;
		subCategoryLoader._scope36 = nameScope;
		subCategoryLoader._scope37 = nameScope;
		subCategoryLoader._scope38 = nameScope;
		subCategoryLoader._scope39 = nameScope;
		subCategoryLoader._scope40 = nameScope;
		subCategoryLoader._scope41 = nameScope;
		subCategoryLoader._scope42 = nameScope;
		subCategoryLoader._scope43 = nameScope;
		subCategoryLoader._scope44 = nameScope;
		subCategoryLoader._scope45 = nameScope;
		subCategoryLoader._scope46 = nameScope;
		subCategoryLoader._scope47 = nameScope;
		subCategoryLoader._scope48 = nameScope;
		subCategoryLoader._scope49 = nameScope;
		subCategoryLoader._scope50 = nameScope;
		subCategoryLoader._scope51 = nameScope;
		subCategoryLoader._scope52 = nameScope;
		subCategoryLoader._scope53 = nameScope;
		subCategoryLoader._scope54 = nameScope;
		subCategoryLoader._scope55 = nameScope;
		subCategoryLoader._scope56 = nameScope;
		subCategoryLoader._scope57 = nameScope;
		subCategoryLoader._scope58 = nameScope;
		subCategoryLoader._scope59 = nameScope;
		subCategoryLoader._scope60 = nameScope;
		subCategoryLoader._scope61 = nameScope;
		subCategoryLoader._scope62 = nameScope;
		subCategoryLoader._scope63 = nameScope;
		subCategoryLoader._scope64 = nameScope;
		subCategoryLoader._scope65 = nameScope;
		subCategoryLoader._scope66 = nameScope;
		subCategoryLoader.parentValues = new object[]
		{
			subCategoryTemplate,
			resources,
			this
		};
		subCategoryLoader.root = this;
		subCategoryTemplate.LoadTemplate = new System.Func<object>(subCategoryLoader.LoadDataTemplate);
		resources.Add("templateSubCategory", subCategoryTemplate);

		HelpPage.gk questionLoader = new HelpPage.gk();
		questionLoader._scope0 = nameScope;
		questionLoader._scope1 = nameScope;
		questionLoader._scope2 = nameScope;
		questionLoader._scope3 = nameScope;
		questionLoader._scope4 = nameScope;
		questionLoader._scope5 = nameScope;
		questionLoader._scope6 = nameScope;
		questionLoader._scope7 = nameScope;
		questionLoader._scope8 = nameScope;
		questionLoader._scope9 = nameScope;
		questionLoader._scope10 = nameScope;
		questionLoader._scope11 = nameScope;
		questionLoader._scope12 = nameScope;
		questionLoader._scope13 = nameScope;
		questionLoader._scope14 = nameScope;
		questionLoader._scope15 = nameScope;
		questionLoader._scope16 = nameScope;
		questionLoader._scope17 = nameScope;
		questionLoader._scope18 = nameScope;
		questionLoader._scope19 = nameScope;
		questionLoader._scope20 = nameScope;
		questionLoader._scope21 = nameScope;
		questionLoader._scope22 = nameScope;
		questionLoader._scope23 = nameScope;
		questionLoader._scope24 = nameScope;
		questionLoader._scope25 = nameScope;
		questionLoader._scope26 = nameScope;
		questionLoader._scope27 = nameScope;
		questionLoader._scope28 = nameScope;
		questionLoader._scope29 = nameScope;
		questionLoader._scope30 = nameScope;
		questionLoader._scope31 = nameScope;
		questionLoader._scope32 = nameScope;
		questionLoader._scope33 = nameScope;
		questionLoader._scope34 = nameScope;
		questionLoader._scope35 = nameScope;
		questionLoader._scope36 = nameScope;
		questionLoader._scope37 = nameScope;
		questionLoader._scope38 = nameScope;
		questionLoader._scope39 = nameScope;
		questionLoader._scope40 = nameScope;
		questionLoader._scope41 = nameScope;
		questionLoader._scope42 = nameScope;
		questionLoader._scope43 = nameScope;
		questionLoader._scope44 = nameScope;
		questionLoader._scope45 = nameScope;
		questionLoader._scope46 = nameScope;
		questionLoader._scope47 = nameScope;
		questionLoader._scope48 = nameScope;
		questionLoader._scope49 = nameScope;
		questionLoader._scope50 = nameScope;
		questionLoader._scope51 = nameScope;
		questionLoader._scope52 = nameScope;
		questionLoader._scope53 = nameScope;
		questionLoader._scope54 = nameScope;
		questionLoader._scope55 = nameScope;
		questionLoader._scope56 = nameScope;
		questionLoader._scope57 = nameScope;
		questionLoader._scope58 = nameScope;
		questionLoader._scope59 = nameScope;
		questionLoader._scope60 = nameScope;
		questionLoader._scope61 = nameScope;
		questionLoader._scope62 = nameScope;
		questionLoader._scope63 = nameScope;
		questionLoader._scope64 = nameScope;
		questionLoader._scope65 = nameScope;
		questionLoader._scope66 = nameScope;
		questionLoader.parentValues = new object[]
		{
			questionTemplate,
			resources,
			this
		};
		questionLoader.root = this;
		questionTemplate.LoadTemplate = new System.Func<object>(questionLoader.LoadDataTemplate);
		resources.Add("templateQuestion", questionTemplate);

		HelpPage.gl answerLoader = new HelpPage.gl();
		answerLoader._scope0 = nameScope;
		answerLoader._scope1 = nameScope;
		answerLoader._scope2 = nameScope;
		answerLoader._scope3 = nameScope;
		answerLoader._scope4 = nameScope;
		answerLoader._scope5 = nameScope;
		answerLoader._scope6 = nameScope;
		answerLoader._scope7 = nameScope;
		answerLoader._scope8 = nameScope;
		answerLoader._scope9 = nameScope;
		answerLoader._scope10 = nameScope;
		answerLoader._scope11 = nameScope;
		answerLoader._scope12 = nameScope;
		answerLoader._scope13 = nameScope;
		answerLoader._scope14 = nameScope;
		answerLoader._scope15 = nameScope;
		answerLoader._scope16 = nameScope;
		answerLoader._scope17 = nameScope;
		answerLoader._scope18 = nameScope;
		answerLoader._scope19 = nameScope;
		answerLoader._scope20 = nameScope;
		answerLoader._scope21 = nameScope;
		answerLoader._scope22 = nameScope;
		answerLoader._scope23 = nameScope;
		answerLoader._scope24 = nameScope;
		answerLoader._scope25 = nameScope;
		answerLoader._scope26 = nameScope;
		answerLoader._scope27 = nameScope;
		answerLoader._scope28 = nameScope;
		answerLoader._scope29 = nameScope;
		answerLoader._scope30 = nameScope;
		answerLoader._scope31 = nameScope;
		answerLoader._scope32 = nameScope;
		answerLoader._scope33 = nameScope;
		answerLoader._scope34 = nameScope;
		answerLoader._scope35 = nameScope;
		answerLoader._scope36 = nameScope;
		answerLoader._scope37 = nameScope;
		answerLoader._scope38 = nameScope;
		answerLoader._scope39 = nameScope;
		answerLoader._scope40 = nameScope;
		answerLoader._scope41 = nameScope;
		answerLoader._scope42 = nameScope;
		answerLoader._scope43 = nameScope;
		answerLoader._scope44 = nameScope;
		answerLoader._scope45 = nameScope;
		answerLoader._scope46 = nameScope;
		answerLoader._scope47 = nameScope;
		answerLoader._scope48 = nameScope;
		answerLoader._scope49 = nameScope;
		answerLoader._scope50 = nameScope;
		answerLoader._scope51 = nameScope;
		answerLoader._scope52 = nameScope;
		answerLoader._scope53 = nameScope;
		answerLoader._scope54 = nameScope;
		answerLoader._scope55 = nameScope;
		answerLoader._scope56 = nameScope;
		answerLoader._scope57 = nameScope;
		answerLoader._scope58 = nameScope;
		answerLoader._scope59 = nameScope;
		answerLoader._scope60 = nameScope;
		answerLoader._scope61 = nameScope;
		answerLoader._scope62 = nameScope;
		answerLoader._scope63 = nameScope;
		answerLoader._scope64 = nameScope;
		answerLoader._scope65 = nameScope;
		answerLoader._scope66 = nameScope;
		answerLoader.parentValues = new object[]
		{
			answerTemplate,
			resources,
			this
		};
		answerLoader.root = this;
		answerTemplate.LoadTemplate = new System.Func<object>(answerLoader.LoadDataTemplate);
		resources.Add("templateAnswer", answerTemplate);

		titleTranslation.Text = "HelpPage_Tiltle_FAQs";
		this.SetValue(Page.TitleProperty, ((IMarkupExtension)titleTranslation).ProvideValue(null));

		contentLayout.SetValue(Microsoft.Maui.Controls.Layout.PaddingProperty, new Thickness(16.0));
		contentLayout.SetValue(StackBase.SpacingProperty, 16.0);
		contentLayout.SetValue(View.VerticalOptionsProperty, LayoutOptions.Fill);

		androidOption.Platform = new List<string>(1)
		{
			"Android"
		};
		qaCollection.SetValue(VisualElement.BackgroundColorProperty, Colors.Transparent);
		qaCollection.SetValue(ItemsView.ItemTemplateProperty, resources["QuestionAnswerTemplate"]);
		qaCollection.SetBinding(ItemsView.ItemsSourceProperty, new Binding("QuestionAndAnswers", BindingMode.OneWay));
		qaCollection.SetValue(StructuredItemsView.ItemsLayoutProperty, itemsLayout);
		androidOption.Value = qaCollection;
		platformView.Platforms.Add(androidOption);

		iosOption.Platform = new List<string>(1)
		{
			"iOS"
		};
		qaStackList.SetValue(VisualElement.BackgroundColorProperty, Colors.Transparent);
		qaStackList.SetValue(BindableLayout.ItemTemplateProperty, resources["QuestionAnswerTemplate"]);
		qaStackList.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("QuestionAndAnswers", BindingMode.OneWay));
		qaStackList.SizeChanged += this.QAStackList_SizeChanged;
		iosOption.Value = qaStackList;
		platformView.Platforms.Add(iosOption);
		contentLayout.Children.Add((View)platformView);

		contactCenterInfo.SetValue(LocaleAttachedProperties.VisibleForLocaleProperty, ELocalType.ID);
		contentLayout.Children.Add(contactCenterInfo);
		customerServiceCenter.SetValue(LocaleAttachedProperties.VisibleForLocaleProperty, ELocalType.VN);
		contentLayout.Children.Add(customerServiceCenter);

		scrollContainer.Content = contentLayout;
		this.SetValue(ContentPage.ContentProperty, scrollContainer);
	}
}
