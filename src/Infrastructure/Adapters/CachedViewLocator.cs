using System;
using System.Collections.Generic;
using Avalonia.Controls;
using Avalonia.Controls.Templates;

namespace DeviceSettings.Infrastructure.Adapters
{
    /// <summary>
    /// Finds a data object's view by mapping the full name of its type to the view type's name;
    /// the view type found, or null for none, is kept for each data type.
    /// </summary>
    public sealed class CachedViewLocator : IDataTemplate
    {
        private readonly Func<string, string?> _mapping;
        private readonly Dictionary<Type, Type?> _viewTypes = new Dictionary<Type, Type?>();

        public CachedViewLocator(Func<string, string?> mapping)
        {
            _mapping = mapping;
        }

        public Control? Build(object? param)
        {
            var viewType = FindViewType(param);
            return viewType == null ? null : (Control?)Activator.CreateInstance(viewType);
        }

        public bool Match(object? data)
        {
            return FindViewType(data) != null;
        }

        private Type? FindViewType(object? data)
        {
            if (data == null)
            {
                return null;
            }

            var type = data.GetType();
            if (!_viewTypes.TryGetValue(type, out var viewType))
            {
                var viewName = type.FullName == null ? null : _mapping(type.FullName);
                viewType = viewName == null ? null : type.Assembly.GetType(viewName);
                _viewTypes[type] = viewType;
            }

            return viewType;
        }
    }
}
