/*
 * Merges per-profile colour and brush dictionaries into any ResourceDictionary whose attached
 * DependsOnProfile property is set to true. For each of the current profile's statement processor
 * namespaces, it looks up a ColorsAndBrushes type under the App namespace's Resources folder,
 * creates it and loads its content.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Caliburn.Micro;
using HibernatingRhinos.Profiler.BackEnd.Profiles;

namespace HibernatingRhinos.Profiler.Client.SL.Profiles
{
	public static class ProfileResources
	{
		/// <summary>
		/// The property is registered with Profile as its owner type, and only a change to true
		/// triggers the merge.
		/// </summary>
		public static readonly DependencyProperty DependsOnProfileProperty =
			DependencyProperty.RegisterAttached("DependsOnProfile", typeof (bool), typeof (Profile), new PropertyMetadata(DependsOnProfileChanged));

		private static IEnumerable<ResourceDictionary> resources;

		public static void SetDependsOnProfile(DependencyObject d, bool value)
		{
			d.SetValue(DependsOnProfileProperty, value);
		}

		public static bool GetDependsOnProfile(DependencyObject d)
		{
			return (bool) d.GetValue(DependsOnProfileProperty);
		}

		public static IEnumerable<ResourceDictionary> Resources
		{
			// This caches the lazy iterator, not its results, so each enumeration reruns the
			// reflection and gives every merging dictionary its own fresh instances;
			// Profile.Current is read only on first access.
			get { return resources ?? (resources = GetCurrentResources(Profile.Current)); }
		}

		private static IEnumerable<ResourceDictionary> GetCurrentResources(IProfile profile)
		{
			foreach (var statementProcessorNamespace in profile.StatementProcessorNamespaces)
			{
				var type = Type.GetType(typeof (App).Namespace + ".Resources." + statementProcessorNamespace + ".ColorsAndBrushes");
				// Namespaces with no matching type are skipped.
				if (type == null) continue;
				dynamic instance = Activator.CreateInstance(type);
				instance.InitializeComponent();
				yield return (ResourceDictionary) instance;
			}
		}

		private static void DependsOnProfileChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			if ((bool) e.NewValue)
			{
				// The cast through object requires the property to be set on a ResourceDictionary;
				// setting it back to false leaves already merged dictionaries in place.
				var dictionary = ((ResourceDictionary)(object) d);
				Resources.Apply(x => dictionary.MergedDictionaries.Add(x));
			}
		}
	}
}
