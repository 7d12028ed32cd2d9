/*
 * Runs the position list of the WPF demo. At initialization it shows the login dialog and closes
 * if the login is not confirmed; otherwise it loads page 1. Each page change sets CurrentPage and
 * calls ShowPositionList, which asks the position service for the total count and for one page
 * sorted by JobTitle. Both results then go to DisplayPositionList, which fills the list and
 * enables the navigation buttons. All service calls take the token from the shared AppContext, so
 * they work only after a successful login.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;

using DorviFen.Common.DTO.Position;
using DorviFen.Client.API;
using DorviFen.Client.API.Base;
using DorviFen.Common.DTO.Base;

namespace evvaRa.API.Demo.WPF
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public class PositionListItem
        {
            public string No { get; set; }
            public string Title { get; set; }
            public string City { get; set; }
            public string Begin { get; set; }
        }
    
        /// <summary>
        /// This page size is used both for the service request and for the page count.
        /// </summary>
        private int JobsPerPage = 10;
        private int TotalJobs = 0;
        private int CurrentPage = 1;
        private int TotalPages = 0;

        public MainWindow()
        {
            InitializeComponent();
        }

        private bool ShowLogin()
        {
            LoginWindow loginWindow = new LoginWindow();

            // Closing the dialog without a result counts as a cancelled login.
            return loginWindow.ShowDialog() ?? false; 
        }

        private void DisplayPositionList(List<PositionDTO> positions, int totalItems, int currentPage)
        {
            // The page count is rounded up: 25 items give 25 / 10 = 2 with remainder 5, so 3
            // pages. With no items the count is 0 and the label reads Page 1 of 0.
            int totalNumberPage = totalItems / JobsPerPage;

            if ((totalItems % JobsPerPage) != 0)
                totalNumberPage += 1;

            pagesLabel.Content = String.Format("Page {0} of {1}", currentPage, totalNumberPage);

            // The click handlers do not check CurrentPage, so these button states are what keep it
            // in range. On page 1 of 3, First and Previous are disabled while Next and Last are
            // enabled.
            firstButton.IsEnabled = (currentPage != 1);
            lastButton.IsEnabled = (currentPage < totalNumberPage);
            nextButton.IsEnabled = (currentPage < totalNumberPage);
            previousButton.IsEnabled = (currentPage > 1);

            positionsListView.Items.Clear();

            foreach (PositionDTO p in positions)
            {
                PositionListItem listItem = new PositionListItem()
                {
                    No = p.Id.ToString(),
                    Title = p.JobTitle,
                    City = p.JobLocation,
                    Begin = p.Begin
                };

                positionsListView.Items.Add(listItem);
            }
        }

        private void ShowPositionList(int pageID)
        {
            AppContext context = AppContext.GetInstance();
            PositionHandler positionService = AppContext.GetInstance().PositionService;

            TotalJobs = positionService.PositionCountGetAll(context.Token);

            List<PositionDTO> positions = positionService.PositionGetAll("JobTitle", pageID, JobsPerPage, context.Token);

            // TotalPages is kept in a field so the Last button can jump to it.
            TotalPages = TotalJobs / JobsPerPage;

            if ((TotalJobs % JobsPerPage) != 0)
                TotalPages += 1;

            DisplayPositionList(positions, TotalJobs, pageID);
        }

        private void Window_Initialized(object sender, EventArgs e)
        {
             bool ret = ShowLogin();
             if (!ret)
             {
                  this.Close();
             }
             else
             {
                  ShowPositionList(CurrentPage);
             }
        }

        private void firstButton_Click(object sender, RoutedEventArgs e)
        {
            CurrentPage = 1;

            ShowPositionList(CurrentPage);
        }

        private void previousButton_Click(object sender, RoutedEventArgs e)
        {
            CurrentPage -= 1;

            ShowPositionList(CurrentPage);
        }

        private void nextButton_Click(object sender, RoutedEventArgs e)
        {
            CurrentPage += 1;

            ShowPositionList(CurrentPage);
        }

        private void lastButton_Click(object sender, RoutedEventArgs e)
        {
            CurrentPage = TotalPages;

            ShowPositionList(CurrentPage);
        }
    }



}
