/*
 * Represents XML content that stands for a nested component, taking its add, modify and delete
 * deploy permissions and its identity from that component.
 */
using System.Xml.Linq;

namespace CyneRex.Metadata.Archives {
	public class NestedComponentContentItem : CompositeContentItem {

		private readonly NestedComponent mNestedComponent;

		public NestedComponentContentItem (string name, XElement? xml, NestedComponent nestedComponent) :
			base(name, xml) => mNestedComponent = nestedComponent;

		public override bool CanDeployAdd => mNestedComponent.CanDeployAdd;
		public override bool CanDeployModify => mNestedComponent.CanDeployModify;
		public override bool CanDeployDelete => mNestedComponent.CanDeployDelete;

		/// <summary>
		/// The nested component itself serves as the identity.
		/// </summary>
		public override IComponentIdentity ComponentIdentity => mNestedComponent;
	}
}
