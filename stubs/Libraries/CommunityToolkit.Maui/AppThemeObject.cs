// Stands in for CommunityToolkit.Maui's AppThemeObject, AppThemeColor and AppThemeResourceExtension.
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;

namespace CommunityToolkit.Maui;

/// <summary>A value per app theme; its binding follows the application's current theme.</summary>
public class AppThemeObject<T>
{
	public T Light { get; set; }

	public T Dark { get; set; }

	public T Default { get; set; }

	// The toolkit builds MAUI's own theme binding (internal to MAUI, which opens it to the toolkit).
	static readonly Type appThemeBinding = typeof(BindingBase).Assembly.GetType("Microsoft.Maui.Controls.AppThemeBinding", true);

	public virtual BindingBase GetBinding()
	{
		// A theme without its own value falls back to Default, so only the values given are set.
		var binding = (BindingBase)Activator.CreateInstance(appThemeBinding, true);
		foreach (var (name, value) in new[] { (nameof(Light), Light), (nameof(Dark), Dark), (nameof(Default), Default) })
		{
			if (value is not null)
				appThemeBinding.GetProperty(name).SetValue(binding, value);
		}
		return binding;
	}
}

public class AppThemeObject : AppThemeObject<object>
{
}

public class AppThemeColor : AppThemeObject<Color>
{
}

/// <summary>Looks an AppThemeColor or AppThemeObject up by key and binds to it.</summary>
[ContentProperty(nameof(Key))]
public sealed class AppThemeResourceExtension : IMarkupExtension<BindingBase>
{
	public string Key { get; set; }

	public BindingBase ProvideValue(IServiceProvider serviceProvider)
	{
		if (Key is null)
			throw new XamlParseException($"{nameof(AppThemeResourceExtension)}.{nameof(Key)} cannot be null");

		var target = (serviceProvider?.GetService(typeof(IProvideValueTarget)) as IProvideValueTarget)?.TargetObject;
		var root = (serviceProvider?.GetService(typeof(IRootObjectProvider)) as IRootObjectProvider)?.RootObject;
		for (var element = target as Element; element is not null; element = element.Parent)
		{
			if (TryFind(element, out var found))
				return ToBinding(found);
		}
		if (TryFind(root, out var fromRoot) || TryFind(Application.Current, out fromRoot))
			return ToBinding(fromRoot);

		throw new XamlParseException($"Resource not found for key {Key}");
	}

	object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => ProvideValue(serviceProvider);

	bool TryFind(object owner, out object value)
	{
		var resources = owner switch
		{
			ResourceDictionary dictionary => dictionary,
			VisualElement element => element.Resources,
			Application application => application.Resources,
			_ => null,
		};
		value = null;
		return resources?.TryGetValue(Key, out value) == true;
	}

	BindingBase ToBinding(object resource) => resource switch
	{
		AppThemeColor color => color.GetBinding(),
		AppThemeObject theme => theme.GetBinding(),
		_ => throw new XamlParseException($"Resource found for key {Key} is not a valid AppTheme resource."),
	};
}
