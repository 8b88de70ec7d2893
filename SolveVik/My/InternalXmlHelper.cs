/*
 * Supports XML member access on sequences of XElement and moves namespace declarations out of
 * built elements. The value and attribute accessors act only on the first element of a sequence;
 * on an empty sequence they read null or do nothing. CreateNamespaceAttribute tags each
 * declaration with its XNamespace as an annotation. RemoveNamespaceAttributes reads that
 * annotation to decide whether a declaration is already in scope, already collected, or should be
 * moved into the shared attributes list. The closure class carries those lists so the removal can
 * run per element.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Xml.Linq;

namespace SolveVik.My;

[DebuggerNonUserCode, EditorBrowsable(EditorBrowsableState.Never)]
internal sealed partial class InternalXmlHelper
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	private InternalXmlHelper()
	{
	}

	/// <summary>
	/// Returns the Value of the first element only; an empty sequence gives null.
	/// </summary>
	public static string get_Value(IEnumerable<XElement> source)
	{
		using (IEnumerator<XElement> enumerator = source.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				XElement current = enumerator.Current;
				return current.Value;
			}
		}

		return null;
	}

	/// <summary>
	/// Sets only the first element's value; later elements are untouched, and an empty sequence
	/// changes nothing.
	/// </summary>
	public static void set_Value(IEnumerable<XElement> source, string value)
	{
		using (IEnumerator<XElement> enumerator = source.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				XElement current = enumerator.Current;
				current.Value = value;
				break;
			}
		}
	}

	/// <summary>
	/// The explicit string conversion of a missing attribute yields null, so both a missing
	/// attribute and an empty source return null.
	/// </summary>
	public static string get_AttributeValue(IEnumerable<XElement> source, XName name)
	{
		using (IEnumerator<XElement> enumerator = source.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				XElement current = enumerator.Current;
				return (string)current.Attribute(name);
			}
		}

		return null;
	}

	public static void set_AttributeValue(IEnumerable<XElement> source, XName name, string value)
	{
		using (IEnumerator<XElement> enumerator = source.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				XElement current = enumerator.Current;
				current.SetAttributeValue(name, value);
				break;
			}
		}
	}

	public static string get_AttributeValue(XElement source, XName name)
	{
		return (string)source.Attribute(name);
	}

	public static void set_AttributeValue(XElement source, XName name, string value)
	{
		source.SetAttributeValue(name, value);
	}

	/// <summary>
	/// Returns null for a null value; XElement constructors skip null content, so no attribute is
	/// added.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static XAttribute CreateAttribute(XName name, object value)
	{
		if (value != null)
		{
			return new XAttribute(name, RuntimeHelpers.GetObjectValue(value));
		}

		return null;
	}

	/// <summary>
	/// RemoveNamespaceAttributes later reads this annotation; declarations created without it are
	/// left in place.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static XAttribute CreateNamespaceAttribute(XName name, XNamespace ns)
	{
		XAttribute xAttribute = new XAttribute(name, ns.NamespaceName);
		xAttribute.AddAnnotation(ns);
		return xAttribute;
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public static object RemoveNamespaceAttributes(string[] inScopePrefixes, XNamespace[] inScopeNs, List<XAttribute> attributes, object obj)
	{
		if (obj != null)
		{
			if (obj is XElement e)
			{
				return RemoveNamespaceAttributes(inScopePrefixes, inScopeNs, attributes, e);
			}

			IEnumerable enumerable = obj as IEnumerable;
			if (enumerable != null)
			{
				return RemoveNamespaceAttributes(inScopePrefixes, inScopeNs, attributes, enumerable);
			}
		}

		return obj;
	}

	/// <summary>
	/// A declaration whose prefix matches an in-scope prefix is dropped if the namespace is equal
	/// and kept otherwise. The same test is made against entries already in attributes, matched by
	/// local name. Any other annotated declaration is removed from e and appended to attributes, so
	/// later elements see it as collected. Returns e, or null when e is null.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static XElement RemoveNamespaceAttributes(string[] inScopePrefixes, XNamespace[] inScopeNs, List<XAttribute> attributes, XElement e)
	{
		if (e != null)
		{
			XAttribute xAttribute = e.FirstAttribute;
			while (xAttribute != null)
			{
				// Read before any Remove, because a detached attribute no longer links to its
				// former neighbour.
				XAttribute nextAttribute = xAttribute.NextAttribute;
				if (xAttribute.IsNamespaceDeclaration)
				{
					XNamespace xNamespace = xAttribute.Annotation<XNamespace>();
					string localName = xAttribute.Name.LocalName;
					if (xNamespace != null)
					{
						if (inScopePrefixes != null && inScopeNs != null)
						{
							int lastPrefix = inScopePrefixes.Length - 1;
							for (int i = 0; i <= lastPrefix; i++)
							{
								string prefix = inScopePrefixes[i];
								XNamespace scopeNamespace = inScopeNs[i];
								if (localName.Equals(prefix))
								{
									if (xNamespace == scopeNamespace)
									{
										xAttribute.Remove();
									}

									// Setting xAttribute to null marks the declaration as decided,
									// so the later checks skip it.
									xAttribute = null;
									break;
								}
							}
						}

						if (xAttribute != null && attributes != null)
						{
							int lastAttribute = attributes.Count - 1;
							for (int j = 0; j <= lastAttribute; j++)
							{
								XAttribute knownAttribute = attributes[j];
								string knownLocalName = knownAttribute.Name.LocalName;
								XNamespace knownNamespace = knownAttribute.Annotation<XNamespace>();
								if (knownNamespace != null && localName.Equals(knownLocalName))
								{
									bool sameNamespace = xNamespace == knownNamespace;
									if (sameNamespace)
									{
										xAttribute.Remove();
									}

									xAttribute = null;
									break;
								}
							}
						}

						if (xAttribute != null)
						{
							xAttribute.Remove();
							attributes.Add(xAttribute);
						}
					}
				}

				xAttribute = nextAttribute;
			}
		}

		return e;
	}

	/// <summary>
	/// Captures the arguments so the removal can be applied as a one-argument function to each
	/// element of a query.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never), DebuggerNonUserCode]
	private sealed class RemoveNamespaceAttributesClosure
	{
		private readonly string[] m_inScopePrefixes;

		private readonly XNamespace[] m_inScopeNs;

		private readonly List<XAttribute> m_attributes;

		[EditorBrowsable(EditorBrowsableState.Never)]
		internal RemoveNamespaceAttributesClosure(string[] inScopePrefixes, XNamespace[] inScopeNs, List<XAttribute> attributes)
		{
			m_inScopePrefixes = inScopePrefixes;
			m_inScopeNs = inScopeNs;
			m_attributes = attributes;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		internal XElement ProcessXElement(XElement elem)
		{
			return InternalXmlHelper.RemoveNamespaceAttributes(m_inScopePrefixes, m_inScopeNs, m_attributes, elem);
		}

		/// <summary>
		/// Anything other than an XElement passes through unchanged.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		internal object ProcessObject(object obj)
		{
			XElement element = obj as XElement;
			if (element != null)
			{
				return InternalXmlHelper.RemoveNamespaceAttributes(m_inScopePrefixes, m_inScopeNs, m_attributes, element);
			}

			return obj;
		}
	}
}
