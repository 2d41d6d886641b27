/*
 * Holds the rating control's state (value, empty and filled images, read-only flag, click
 * delegate, binding objects); the constructor first builds the five star buttons through the
 * designer call, then starts the rating at 0 and editable.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using DevComponents.DotNetBar;

namespace TorriDor.UI
{
    public partial class Rating
    {
        #region "Variables"
        /// <summary>
        /// 1 to 5 fills that many stars; any other value shows all stars empty.
        /// </summary>
        private int m_RatingValue;
        private Image m_RatingImage_Empty;
        private Image m_RatingImage_Filled;
        private bool m_ReadOnly;
        private RatingClickEventHandler RatingClickEvent;
        private BindingContext _bindingContext;
        private ControlBindingsCollection _dataBindings;
        #endregion

        #region "Constructor"
        public Rating() : base()
        {

            //This call is required by the Component Designer.
            InitializeComponent();

            //Add any initialization after the InitializeComponent() call
            m_RatingValue = 0;
            m_ReadOnly = false;

        }
        #endregion
    }
}
